/*
 * Links a device, an operator group and a SIM card, and optionally a configuration list with its
 * protocol. All five ids are plain settable properties that start as int.MinValue.
 */
using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// Link of a device, an operator group and a SIM card (plus a configuration list for units).
    /// </summary>
    public class CartaoGrupo : ICartaoGrupo
    {
        #region Fields
        /// <summary>
        /// int.MinValue means "not set" for every id here. A fresh instance therefore references
        /// nothing until each id is assigned.
        /// </summary>
        private int pDispositivoID = int.MinValue;
        private int pGrupoID = int.MinValue;
        private int pCartaoID = int.MinValue;
        /// <summary>
        /// ListaID and ProtocoloID stay at int.MinValue when no configuration list is attached.
        /// </summary>
        private int pListaID = int.MinValue;
        private int pProtocoloID = int.MinValue;
        #endregion

        #region Constructors
        public CartaoGrupo() { }
        #endregion

        #region Properties
        public int DispositivoID { get { return pDispositivoID; } set { pDispositivoID = value; } }
        public int GrupoID { get { return pGrupoID; } set { pGrupoID = value; } }
        public int CartaoID { get { return pCartaoID; } set { pCartaoID = value; } }
        public int ListaID { get { return pListaID; } set { pListaID = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// This is a memberwise copy; with only int fields, the clone is fully separate.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
