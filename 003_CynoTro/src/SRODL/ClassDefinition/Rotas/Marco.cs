/*
 * Holds one stage landmark as a mutable record: a point given by Longitude and Latitude, an
 * integer Raio, the ZonaExcepcao and Checkpoint flags, and the race, stage and image-group ids it
 * belongs to. It is filled either through the properties after the empty constructor or in one
 * step by the ten-argument constructor, which sets every field. Clone returns a field-by-field
 * copy of the current values.
 */
using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A landmark of a stage; MarcoID is its number 1..n in the stage.
    /// </summary>
    public class Marco : IMarco
    {
        #region Fields
        private int pProvaID;
        private int pEtapaID;
        private int pMarcoID;
        /// <summary>
        /// Empty rather than null on an instance built empty; the full constructor stores label as
        /// given, so a null argument replaces this.
        /// </summary>
        private string pLabel = "";
        /// <summary>
        /// -1 stays here until GrupoImagemID or the full constructor sets it, so an empty instance
        /// never reads as image group 0.
        /// </summary>
        private int pGrupoImagemID = -1;
        private double pLongitude;
        private double pLatitude;
        private int pRaio;
        private bool pZonaExcepcao;
        private bool pCheckpoint;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public Marco() { }

        /// <summary>A landmark.</summary>
        public Marco(int provaID, int marcoID, int etapaID, double longitude, double latitude, string label, int grupoImagemID, bool zonaExcepcao, int raio, bool checkpoint)
        {
            // Arguments arrive as race, landmark, stage, then longitude before latitude; ids share
            // a type and so do coordinates, so swapped arguments still compile.
            pProvaID = provaID;
            pMarcoID = marcoID;
            pEtapaID = etapaID;
            pLongitude = longitude;
            pLatitude = latitude;
            pLabel = label;
            pGrupoImagemID = grupoImagemID;
            pZonaExcepcao = zonaExcepcao;
            pRaio = raio;
            pCheckpoint = checkpoint;
        }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int MarcoID { get { return pMarcoID; } set { pMarcoID = value; } }
        public string Label { get { return pLabel; } set { pLabel = value; } }
        public int GrupoImagemID { get { return pGrupoImagemID; } set { pGrupoImagemID = value; } }
        public double Longitude { get { return pLongitude; } set { pLongitude = value; } }
        public double Latitude { get { return pLatitude; } set { pLatitude = value; } }
        public int Raio { get { return pRaio; } set { pRaio = value; } }
        public bool ZonaExcepcao { get { return pZonaExcepcao; } set { pZonaExcepcao = value; } }
        public bool Checkpoint { get { return pCheckpoint; } set { pCheckpoint = value; } }
        #endregion

        #region ICloneable
        /// <summary>An independent copy (all fields are values).</summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
