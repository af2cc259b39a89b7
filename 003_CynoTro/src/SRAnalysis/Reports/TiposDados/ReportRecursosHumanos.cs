/*
 * Holds one employee record as seven strings that the constructor assigns once and the get-only
 * properties expose, so rows are immutable. The hiring date is kept as already formatted text, not
 * a DateTime, so no date parsing or time-zone handling happens here.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the human resources report (RelatorioRecursosHumanos); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportRecursosHumanos
    {
        #region Fields
        private string pNumeroFuncionario;
        private string pNome;
        private string pBI;
        private string pContribuinte;
        private string pMorada;
        private string pTelefone;
        private string pDataContratacao;
        #endregion

        #region Constructors
        /// <summary>
        /// This has the same shape as the pilot row except for the first and last fields. All are
        /// strings, so a swap such as morada with telefone compiles without notice, and nulls are
        /// stored as given.
        /// </summary>
        public ReportRecursosHumanos(string numeroFuncionario, string nome, string bi, string contribuinte, string morada, string telefone, string dataContratacao)
        {
            pNumeroFuncionario = numeroFuncionario;
            pNome = nome;
            pBI = bi;
            pContribuinte = contribuinte;
            pMorada = morada;
            pTelefone = telefone;
            pDataContratacao = dataContratacao;
        }
        #endregion

        #region Properties
        public string NumeroFuncionario { get { return pNumeroFuncionario; } }
        public string Nome { get { return pNome; } }
        public string BI { get { return pBI; } }
        public string Contribuinte { get { return pContribuinte; } }
        public string Morada { get { return pMorada; } }
        public string Telefone { get { return pTelefone; } }
        public string DataContratacao { get { return pDataContratacao; } }
        #endregion
    }
}
