using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the configuration commands report (ConfigCommandsReport); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportConfigComandos
    {
        #region Fields
        private string pOrdem;
        private string pComando;
        private string pComandoFormatado;
        #endregion

        #region Constructors
        public ReportConfigComandos(string ordem, string comando, string comandoFormatado)
        {
            pOrdem = ordem;
            pComando = comando;
            pComandoFormatado = comandoFormatado;
        }
        #endregion

        #region Properties
        public string Ordem { get { return pOrdem; } }
        public string Comando { get { return pComando; } }
        public string ComandoFormatado { get { return pComandoFormatado; } }
        #endregion
    }
}
