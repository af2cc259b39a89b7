using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the data loggers report (ListReportDataloggers); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportDataloggers
    {
        #region Fields
        private string pDesignacao;
        private string pMarca;
        private string pEstado;
        private string pProtocolo;
        #endregion

        #region Constructors
        public ReportDataloggers(string designacao, string marca, string estado, string protocolo)
        {
            pDesignacao = designacao;
            pMarca = marca;
            pEstado = estado;
            pProtocolo = protocolo;
        }
        #endregion

        #region Properties
        public string Designacao { get { return pDesignacao; } }
        public string Marca { get { return pMarca; } }
        public string Estado { get { return pEstado; } }
        public string Protocolo { get { return pProtocolo; } }
        #endregion
    }
}
