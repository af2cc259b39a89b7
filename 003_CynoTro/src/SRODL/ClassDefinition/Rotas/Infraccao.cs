using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// An infraction of a participant in a zone of a stage (TipoInfraccaoEnum), tied to the GPS fix (RotaID) where it happened.
    /// </summary>
    public class Infraccao : IInfraccao
    {
        #region Fields
        private int pInfraccaoID;
        private int pProvaID;
        private int pEtapaID;
        private int pZonaID;
        private int pVeiculoID;
        private int pRotaID;
        private int pTipoInfraccaoID;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public Infraccao() { }
        #endregion

        #region Properties
        public int InfraccaoID { get { return pInfraccaoID; } set { pInfraccaoID = value; } }
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int ZonaID { get { return pZonaID; } set { pZonaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public int RotaID { get { return pRotaID; } set { pRotaID = value; } }
        public int TipoInfraccaoID { get { return pTipoInfraccaoID; } set { pTipoInfraccaoID = value; } }
        #endregion
    }
}
