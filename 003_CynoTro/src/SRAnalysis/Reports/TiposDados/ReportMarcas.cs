using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the marks reports (rptMarcas, MarcasAdicionadas); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportMarcas
    {
        #region Fields
        private string pMarca;
        #endregion

        #region Constructors
        public ReportMarcas(string marca)
        {
            pMarca = marca;
        }
        #endregion

        #region Properties
        public string Marca { get { return pMarca; } }
        #endregion
    }
}
