/*
 * Holds one check as eight strings that the constructor sets once and the get-only properties read
 * back, so a row cannot change after it is built. Nothing is parsed or checked: the dates and the
 * amount arrive as already formatted text, and nulls are stored as they are.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the checks report (ChecksList); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportCheques
    {
        #region Fields
        private string pNumero;
        private string pTitular;
        private string pData;
        private string pBanco;
        private string pValor;
        private string pDataRecepcao;
        private string pDataEntrega;
        private string pObs;
        #endregion

        #region Constructors
        /// <summary>
        /// Arguments are assigned by position. All eight are strings, so swapping two of them, such
        /// as the two dates, still compiles and puts each value in the wrong column.
        /// </summary>
        public ReportCheques(string numero, string titular, string data, string banco, string valor, string dataRecepcao, string dataEntrega, string obs)
        {
            pNumero = numero;
            pTitular = titular;
            pData = data;
            pBanco = banco;
            pValor = valor;
            pDataRecepcao = dataRecepcao;
            pDataEntrega = dataEntrega;
            pObs = obs;
        }
        #endregion

        #region Properties
        public string Numero { get { return pNumero; } }
        public string Titular { get { return pTitular; } }
        public string Data { get { return pData; } }
        public string Banco { get { return pBanco; } }
        public string Valor { get { return pValor; } }
        public string DataRecepcao { get { return pDataRecepcao; } }
        public string DataEntrega { get { return pDataEntrega; } }
        public string Obs { get { return pObs; } }
        #endregion
    }
}
