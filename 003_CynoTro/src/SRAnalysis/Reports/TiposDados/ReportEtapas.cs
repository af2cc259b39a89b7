using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the race stages report (ListaEtapasProva); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportEtapas
    {
        #region Fields
        private string pNome;
        private string pInicioPrevisto;
        private string pInicio;
        #endregion

        #region Constructors
        public ReportEtapas(string nome, string inicioPrevisto, string inicio)
        {
            pNome = nome;
            pInicioPrevisto = inicioPrevisto;
            pInicio = inicio;
        }
        #endregion

        #region Properties
        public string Nome { get { return pNome; } }
        public string InicioPrevisto { get { return pInicioPrevisto; } }
        public string Inicio { get { return pInicio; } }
        #endregion
    }
}
