using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A vehicle entered in a race, with its driver, team, unit and participation status; its key is (ProvaID, VeiculoID).
    /// </summary>
    public class ParticipacaoProva : IParticipacaoProva
    {
        #region Fields
        private int pProvaID;
        private int pVeiculoID;
        private int pPilotoID = int.MinValue;
        private int pEquipaID = int.MinValue;
        private int pSafetyBoxID = int.MinValue;
        private int pEstadoParticiacaoID;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public ParticipacaoProva() { }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public int PilotoID { get { return pPilotoID; } set { pPilotoID = value; } }
        public int EquipaID { get { return pEquipaID; } set { pEquipaID = value; } }
        public int SafetyBoxID { get { return pSafetyBoxID; } set { pSafetyBoxID = value; } }
        public int EstadoParticiacaoID { get { return pEstadoParticiacaoID; } set { pEstadoParticiacaoID = value; } }
        #endregion

        #region ICloneable
        /// <summary>An independent copy (all fields are values).</summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
