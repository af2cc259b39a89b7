/*
 * Holds one pilot's record as seven strings that the constructor assigns once and the get-only
 * properties read, so the row is immutable once built.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the pilots report (ReportPilotos); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportPilotos
    {
        #region Fields
        /// <summary>
        /// Identifiers such as the pilot number and the phone stay text, so any leading zeros are
        /// kept.
        /// </summary>
        private string pNumeroPiloto;
        private string pNome;
        private string pBI;
        private string pContribuinte;
        private string pMorada;
        private string pTelefone;
        private string pUltimaEquipa;
        #endregion

        #region Constructors
        /// <summary>
        /// All seven parameters are strings, so the compiler cannot catch a swap such as bi with
        /// contribuinte. Values, nulls included, are stored without trimming or checks, and
        /// ultimaEquipa is copied as given.
        /// </summary>
        public ReportPilotos(string numeroPiloto, string nome, string bi, string contribuinte, string morada, string telefone, string ultimaEquipa)
        {
            pNumeroPiloto = numeroPiloto;
            pNome = nome;
            pBI = bi;
            pContribuinte = contribuinte;
            pMorada = morada;
            pTelefone = telefone;
            pUltimaEquipa = ultimaEquipa;
        }
        #endregion

        #region Properties
        public string NumeroPiloto { get { return pNumeroPiloto; } }
        public string Nome { get { return pNome; } }
        public string BI { get { return pBI; } }
        public string Contribuinte { get { return pContribuinte; } }
        public string Morada { get { return pMorada; } }
        public string Telefone { get { return pTelefone; } }
        public string UltimaEquipa { get { return pUltimaEquipa; } }
        #endregion
    }
}
