using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the protocol alerts report (Alertas); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportAlertas
    {
        #region Fields
        private string pValor;
        private string pPrioridade;
        private string pDescricao;
        #endregion

        #region Constructors
        public ReportAlertas(string valor, string prioridade, string descricao)
        {
            pValor = valor;
            pPrioridade = prioridade;
            pDescricao = descricao;
        }
        #endregion

        #region Properties
        public string Valor { get { return pValor; } }
        public string Prioridade { get { return pPrioridade; } }
        public string Descricao { get { return pDescricao; } }
        #endregion
    }
}
