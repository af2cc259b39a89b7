/*
 * Holds one race participant as six strings that the constructor sets once and the get-only
 * properties expose. Even the vehicle is text here, unlike the int vehicle of the ongoing race
 * participants row.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the race participants report (ParticipantesProva); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportParticipantesProva
    {
        #region Fields
        private string pVeiculo;
        private string pPiloto;
        private string pEquipa;
        private string pUnidade;
        private string pProtocolo;
        private string pEstado;
        #endregion

        #region Constructors
        /// <summary>
        /// The parameter order here (vehicle, pilot, team, unit, protocol, state) differs from the
        /// ongoing race row (vehicle, unit, protocol, pilot, team). All are strings, so a call
        /// copied from there compiles but mixes up the columns.
        /// </summary>
        public ReportParticipantesProva(string veiculo, string piloto, string equipa, string unidade, string protocolo, string estado)
        {
            pVeiculo = veiculo;
            pPiloto = piloto;
            pEquipa = equipa;
            pUnidade = unidade;
            pProtocolo = protocolo;
            pEstado = estado;
        }
        #endregion

        #region Properties
        public string Veiculo { get { return pVeiculo; } }
        public string Piloto { get { return pPiloto; } }
        public string Equipa { get { return pEquipa; } }
        public string Unidade { get { return pUnidade; } }
        public string Protocolo { get { return pProtocolo; } }
        public string Estado { get { return pEstado; } }
        #endregion
    }
}
