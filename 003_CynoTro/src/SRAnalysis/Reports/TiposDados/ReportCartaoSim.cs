using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the SIM cards report (Cartao_SIM); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportCartaoSim
    {
        #region Fields
        private string pNumero;
        private string pNome;
        private string pPin;
        private string pEstado;
        #endregion

        #region Constructors
        public ReportCartaoSim(string numero, string nome, string pin, string estado)
        {
            pNumero = numero;
            pNome = nome;
            pPin = pin;
            pEstado = estado;
        }
        #endregion

        #region Properties
        public string Numero { get { return pNumero; } }
        public string Nome { get { return pNome; } }
        public string Pin { get { return pPin; } }
        public string Estado { get { return pEstado; } }
        #endregion
    }
}
