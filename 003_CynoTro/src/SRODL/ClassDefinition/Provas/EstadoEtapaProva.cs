using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A status of races and stages (lookup; ids are EstadoEtapaProvaEnum values).
    /// </summary>
    public class EstadoEtapaProva : IEstadoEtapaProva
    {
        #region Fields
        private int pPK_ID;
        private string pEstado = "";
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public EstadoEtapaProva() { }

        /// <summary>A status with its id and name.</summary>
        public EstadoEtapaProva(int id, string estado)
        {
            pPK_ID = id;
            pEstado = estado;
        }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Estado { get { return pEstado; } set { pEstado = value; } }
        #endregion
    }
}
