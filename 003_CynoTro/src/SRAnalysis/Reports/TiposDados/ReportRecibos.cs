/*
 * Holds one receipt as nine strings that the constructor fixes and the get-only properties read,
 * so a row never changes after it is built. The nine fields, nine parameters and nine getters line
 * up in the same sequence. The amount and the date arrive as text, so nothing here parses or
 * rounds them.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the receipts report (ReceiptReport); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportRecibos
    {
        #region Fields
        private string pCaucao;
        private string pVeiculo;
        private string pPiloto;
        private string pUnidade;
        private string pOriginal;
        private string pData;
        private string pValor;
        private string pPagamento;
        private string pContacto;
        #endregion

        #region Constructors
        /// <summary>
        /// With nine parameters of the same type, their order is the only guard. Passing data and
        /// valor swapped, for instance, compiles and fills the wrong columns, and null values are
        /// kept as null.
        /// </summary>
        public ReportRecibos(string caucao, string veiculo, string piloto, string unidade, string original, string data, string valor, string pagamento, string contacto)
        {
            pCaucao = caucao;
            pVeiculo = veiculo;
            pPiloto = piloto;
            pUnidade = unidade;
            pOriginal = original;
            pData = data;
            pValor = valor;
            pPagamento = pagamento;
            pContacto = contacto;
        }
        #endregion

        #region Properties
        public string Caucao { get { return pCaucao; } }
        public string Veiculo { get { return pVeiculo; } }
        public string Piloto { get { return pPiloto; } }
        public string Unidade { get { return pUnidade; } }
        public string Original { get { return pOriginal; } }
        public string Data { get { return pData; } }
        public string Valor { get { return pValor; } }
        public string Pagamento { get { return pPagamento; } }
        public string Contacto { get { return pContacto; } }
        #endregion
    }
}
