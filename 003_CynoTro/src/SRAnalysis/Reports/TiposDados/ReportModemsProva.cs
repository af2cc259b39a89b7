using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the race modems report (ModemsProva); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportModemsProva
    {
        #region Fields
        private string pDesignacao;
        private string pModo;
        #endregion

        #region Constructors
        public ReportModemsProva(string designacao, string modo)
        {
            pDesignacao = designacao;
            pModo = modo;
        }
        #endregion

        #region Properties
        public string Designacao { get { return pDesignacao; } }
        public string Modo { get { return pModo; } }
        #endregion
    }
}
