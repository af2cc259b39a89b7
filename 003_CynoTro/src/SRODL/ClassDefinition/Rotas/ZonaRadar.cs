using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A radar (speed-control) zone of a stage between two route positions (inclusive); ZonaID is its number 1..n in the stage.
    /// </summary>
    public class ZonaRadar : IZonaRadar
    {
        #region Fields
        private int pProvaID;
        private int pEtapaID;
        private int pZonaID;
        private string pZonaNome = "";
        private int pPosicaoInicio;
        private int pPosicaoFim;
        private int pVelocidadeZona;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public ZonaRadar() { }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int ZonaID { get { return pZonaID; } set { pZonaID = value; } }
        public string ZonaNome { get { return pZonaNome; } set { pZonaNome = value; } }
        public int PosicaoInicio { get { return pPosicaoInicio; } set { pPosicaoInicio = value; } }
        public int PosicaoFim { get { return pPosicaoFim; } set { pPosicaoFim = value; } }
        public int VelocidadeZona { get { return pVelocidadeZona; } set { pVelocidadeZona = value; } }
        #endregion

        #region ICloneable
        /// <summary>An independent copy (all fields are values).</summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
