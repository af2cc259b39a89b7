using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the protocol commands report (CommandReport); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportComandos
    {
        #region Fields
        private string pNome;
        private string pDesignacao;
        #endregion

        #region Constructors
        public ReportComandos(string nome, string designacao)
        {
            pNome = nome;
            pDesignacao = designacao;
        }
        #endregion

        #region Properties
        public string Nome { get { return pNome; } }
        public string Designacao { get { return pDesignacao; } }
        #endregion
    }
}
