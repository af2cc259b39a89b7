using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the unit configurations report (ConfigReport); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportConfiguracoes
    {
        #region Fields
        private string pNome;
        private string pProtocolo;
        private string pOperador;
        #endregion

        #region Constructors
        public ReportConfiguracoes(string nome, string protocolo, string operador)
        {
            pNome = nome;
            pProtocolo = protocolo;
            pOperador = operador;
        }
        #endregion

        #region Properties
        public string Nome { get { return pNome; } }
        public string Protocolo { get { return pProtocolo; } }
        public string Operador { get { return pOperador; } }
        #endregion
    }
}
