using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A stage of a race, with its planned and actual start and its status.
    /// </summary>
    public class Etapa : IEtapa
    {
        #region Fields
        private int pEtapaID;
        private int pProvaID;
        private string pNome = "";
        private DateTime pInicioPrevisto;
        private DateTime pInicio;
        private int pEstadoEtapaID;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public Etapa() { }
        #endregion

        #region Properties
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        public DateTime InicioPrevisto { get { return pInicioPrevisto; } set { pInicioPrevisto = value; } }
        public DateTime Inicio { get { return pInicio; } set { pInicio = value; } }
        public int EstadoEtapaID { get { return pEstadoEtapaID; } set { pEstadoEtapaID = value; } }
        #endregion

        #region ICloneable
        /// <summary>An independent copy (all fields are values).</summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
