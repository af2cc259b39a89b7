/*
 * Holds a maker's id and name; a fresh instance has id int.MinValue and an empty name.
 */
using System;

namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// A maker (mark) of units, modems and data loggers.
    /// </summary>
    public class Marca : IMarca
    {
        #region Fields
        /// <summary>
        /// int.MinValue means the maker has not been stored yet.
        /// </summary>
        private int pPK_ID = int.MinValue;
        private string pMarcaValue = "";
        #endregion

        #region Constructors
        public Marca() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string MarcaValue { get { return pMarcaValue; } set { pMarcaValue = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// The memberwise copy shares nothing that can change.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
