using System;
using System.Globalization;

namespace SRODL.ClassDefinition.Engine
{
    /// <summary>
    /// One line sent by a unit, decoded by its protocol handler (IProtocolHandler.Decode). Its ToString() is
    /// what the log windows show.
    /// </summary>
    public class MensagemUnidade
    {
        #region Fields
        private TipoMensagemUnidade pTipo;
        private string pUnitID = "";
        private DateTime pData;
        private double pLatitude;
        private double pLongitude;
        private double pAltitude;
        private int pVelocidade;
        private int pRumo;
        private int pSatelites;
        private int pSensores;
        private string pValor = "";
        private string pLinha = "";
        #endregion

        #region Properties
        public TipoMensagemUnidade Tipo { get { return pTipo; } set { pTipo = value; } }
        /// <summary>The unit that sent it.</summary>
        public string UnitID { get { return pUnitID; } set { pUnitID = value; } }
        /// <summary>Time of the position (UTC).</summary>
        public DateTime Data { get { return pData; } set { pData = value; } }
        public double Latitude { get { return pLatitude; } set { pLatitude = value; } }
        public double Longitude { get { return pLongitude; } set { pLongitude = value; } }
        public double Altitude { get { return pAltitude; } set { pAltitude = value; } }
        /// <summary>Speed in km/h.</summary>
        public int Velocidade { get { return pVelocidade; } set { pVelocidade = value; } }
        /// <summary>Heading in degrees.</summary>
        public int Rumo { get { return pRumo; } set { pRumo = value; } }
        public int Satelites { get { return pSatelites; } set { pSatelites = value; } }
        public int Sensores { get { return pSensores; } set { pSensores = value; } }
        /// <summary>Alert code (Alerta), reply text (Resposta) or number of positions sent (FimExtraccao).</summary>
        public string Valor { get { return pValor; } set { pValor = value; } }
        /// <summary>The line as received.</summary>
        public string Linha { get { return pLinha; } set { pLinha = value; } }
        /// <summary>True for the kinds that carry a position.</summary>
        public bool TemPosicao { get { return pTipo == TipoMensagemUnidade.Posicao || pTipo == TipoMensagemUnidade.Alerta || pTipo == TipoMensagemUnidade.Trajecto; } }
        #endregion

        #region Methods
        public override string ToString()
        {
            if (!TemPosicao)
                return string.Format("{0} {1} {2}", pUnitID, pTipo, pValor).Trim();
            return string.Format(CultureInfo.InvariantCulture, "{0} {1:yyyy-MM-dd HH:mm:ss} UTC {2:0.000000} {3:0.000000} {4} km/h {5}º {6} sat.{7}",
                pUnitID, pData, pLatitude, pLongitude, pVelocidade, pRumo, pSatelites,
                pTipo == TipoMensagemUnidade.Alerta ? " Alerta " + pValor : (pTipo == TipoMensagemUnidade.Trajecto ? " (extracção)" : ""));
        }
        #endregion
    }
}
