using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the vehicle categories report (ListaCategorias); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportCategorias
    {
        #region Fields
        private string pDescricao;
        #endregion

        #region Constructors
        public ReportCategorias(string descricao)
        {
            pDescricao = descricao;
        }
        #endregion

        #region Properties
        public string Descricao { get { return pDescricao; } }
        #endregion
    }
}
