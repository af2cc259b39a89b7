using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the protocols reports (ProtocolReport, Protocolos); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportProtocolos
    {
        #region Fields
        private string pDesignacao;
        private string pHandler;
        #endregion

        #region Constructors
        public ReportProtocolos(string designacao, string handler)
        {
            pDesignacao = designacao;
            pHandler = handler;
        }
        #endregion

        #region Properties
        public string Designacao { get { return pDesignacao; } }
        public string Handler { get { return pHandler; } }
        #endregion
    }
}
