using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the vehicles report (VehiclesReport); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportVeiculos
    {
        #region Fields
        private string pVeiculo;
        private string pMarca;
        private string pCategoria;
        #endregion

        #region Constructors
        public ReportVeiculos(string veiculo, string marca, string categoria)
        {
            pVeiculo = veiculo;
            pMarca = marca;
            pCategoria = categoria;
        }
        #endregion

        #region Properties
        public string Veiculo { get { return pVeiculo; } }
        public string Marca { get { return pMarca; } }
        public string Categoria { get { return pCategoria; } }
        #endregion
    }
}
