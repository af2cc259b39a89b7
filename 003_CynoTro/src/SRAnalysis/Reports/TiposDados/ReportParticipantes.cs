/*
 * Holds one participant of the ongoing race, set once by the constructor and read through get-only
 * properties. Only the vehicle is kept as an int; every other value is text.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the ongoing race participants report (xmlParticipantes); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportParticipantes
    {
        #region Fields
        private int pVeiculoID;
        private string pUnidade;
        private string pProtocolo;
        private string pPiloto;
        private string pEquipa;
        #endregion

        #region Constructors
        /// <summary>
        /// Nothing is validated, and null strings stay null. Swapping two string arguments, such as
        /// piloto and equipa, still compiles but fills the wrong column.
        /// </summary>
        public ReportParticipantes(int veiculoID, string unidade, string protocolo, string piloto, string equipa)
        {
            pVeiculoID = veiculoID;
            pUnidade = unidade;
            pProtocolo = protocolo;
            pPiloto = piloto;
            pEquipa = equipa;
        }
        #endregion

        #region Properties
        public int VeiculoID { get { return pVeiculoID; } }
        public string Unidade { get { return pUnidade; } }
        public string Protocolo { get { return pProtocolo; } }
        public string Piloto { get { return pPiloto; } }
        public string Equipa { get { return pEquipa; } }
        #endregion
    }
}
