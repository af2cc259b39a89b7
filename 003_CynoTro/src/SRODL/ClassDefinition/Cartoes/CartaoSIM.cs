/*
 * Stores one SIM card's number, name, optional PIN and status id as settable properties. Clone
 * lets a form edit a copy.
 */
using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// A SIM card.
    /// </summary>
    public class CartaoSIM : ICartaoSIM
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pNumero = "";
        private string pNome = "";
        /// <summary>
        /// HasPin starts false while Pin starts empty. The two are separate fields, and nothing
        /// here keeps them consistent.
        /// </summary>
        private bool pHasPin;
        private string pPin = "";
        /// <summary>
        /// int.MinValue means no status assigned yet.
        /// </summary>
        private int pStatusID = int.MinValue;
        #endregion

        #region Constructors
        public CartaoSIM() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Numero { get { return pNumero; } set { pNumero = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        public bool HasPin { get { return pHasPin; } set { pHasPin = value; } }
        public string Pin { get { return pPin; } set { pPin = value; } }
        public int StatusID { get { return pStatusID; } set { pStatusID = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// The copy is shallow, but the string and value fields make it independent.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
