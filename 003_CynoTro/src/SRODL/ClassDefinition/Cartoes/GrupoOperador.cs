/*
 * Stores an operator group: a description, the id of its country code entry and its SMS centre
 * number. Clone gives an editable copy.
 */
using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// An operator's group of SIM cards.
    /// </summary>
    public class GrupoOperador : IGrupoOperador
    {
        #region Fields
        /// <summary>
        /// Both ids start as int.MinValue, meaning "not set".
        /// </summary>
        private int pPK_ID = int.MinValue;
        private string pDescription = "";
        private int pIndicativoID = int.MinValue;
        /// <summary>
        /// The SMS centre is kept as text and starts empty.
        /// </summary>
        private string pSmsc = "";
        #endregion

        #region Constructors
        public GrupoOperador() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Description { get { return pDescription; } set { pDescription = value; } }
        public int IndicativoID { get { return pIndicativoID; } set { pIndicativoID = value; } }
        public string Smsc { get { return pSmsc; } set { pSmsc = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// This is a shallow copy; ints and strings make it independent of the source.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
