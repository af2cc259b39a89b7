using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the SIM card status report (REPORT_SIM_CARD_STATUS); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportEstadoCartaoSim
    {
        #region Fields
        private string pEstado;
        private string pObservacoes;
        #endregion

        #region Constructors
        public ReportEstadoCartaoSim(string estado, string observacoes)
        {
            pEstado = estado;
            pObservacoes = observacoes;
        }
        #endregion

        #region Properties
        public string Estado { get { return pEstado; } }
        public string Observacoes { get { return pObservacoes; } }
        #endregion
    }
}
