using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the banks report (RelatorioBancos); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportBancos
    {
        #region Fields
        private string pNome;
        #endregion

        #region Constructors
        public ReportBancos(string nome)
        {
            pNome = nome;
        }
        #endregion

        #region Properties
        public string Nome { get { return pNome; } }
        #endregion
    }
}
