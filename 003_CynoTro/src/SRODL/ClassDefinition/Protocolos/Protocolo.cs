/*
 * Holds one protocol row: id, name and Handler number. The id starts at int.MinValue and Handler
 * at 0 until set.
 */
using System;

namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// A unit protocol: the commands, parameters and alerts a kind of unit understands.
    /// </summary>
    public class Protocolo : IProtocolo
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pDesignacao = "";
        private int pHandler;
        #endregion

        #region Constructors
        public Protocolo() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Designacao { get { return pDesignacao; } set { pDesignacao = value; } }
        public int Handler { get { return pHandler; } set { pHandler = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// Copies all three fields. They are ints and a string, so the copy can be edited without
        /// touching the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
