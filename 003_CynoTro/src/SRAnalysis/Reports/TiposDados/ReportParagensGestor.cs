/*
 * Holds one stop as typed values that the constructor sets once and the get-only properties
 * expose. Unlike the all-string rows, the date stays a DateTime and the coordinates stay doubles,
 * so their display format is chosen wherever the row is shown, not here.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the stop reports report (ParagemGestor); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportParagensGestor
    {
        #region Fields
        private int pTicket;
        private int pVeiculo;
        private string pPiloto;
        private DateTime pDataParagem;
        private double pLatitude;
        private double pLongitude;
        private string pObservacoes;
        #endregion

        #region Constructors
        /// <summary>
        /// No value is checked: coordinates outside ±90/±180, a zero ticket or a default DateTime
        /// are stored as given, and a null observation stays null.
        /// </summary>
        public ReportParagensGestor(int ticket, int veiculo, string piloto, DateTime dataParagem, double latitude, double longitude, string observacoes)
        {
            pTicket = ticket;
            pVeiculo = veiculo;
            pPiloto = piloto;
            pDataParagem = dataParagem;
            pLatitude = latitude;
            pLongitude = longitude;
            pObservacoes = observacoes;
        }
        #endregion

        #region Properties
        public int Ticket { get { return pTicket; } }
        public int Veiculo { get { return pVeiculo; } }
        public string Piloto { get { return pPiloto; } }
        public DateTime DataParagem { get { return pDataParagem; } }
        public double Latitude { get { return pLatitude; } }
        public double Longitude { get { return pLongitude; } }
        public string Observacoes { get { return pObservacoes; } }
        #endregion
    }
}
