/*
 * Holds one alert code of a protocol as a plain settable record: its value, priority, description
 * and sound. Clone copies it for editing.
 */
using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// An alert code of a protocol.
    /// </summary>
    public class Alertas : IAlertas
    {
        #region Fields
        /// <summary>
        /// int.MinValue is the "no protocol yet" value, matching the other entities of this model.
        /// </summary>
        private int pProtocoloID = int.MinValue;
        private string pValor = "";
        /// <summary>
        /// New alerts start at priority 2 unless a caller sets another value.
        /// </summary>
        private short pPrioridade = 2;
        private string pDescricao = "";
        private string pSom = "";
        #endregion

        #region Constructors
        public Alertas() { }
        #endregion

        #region Properties
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        public string Valor { get { return pValor; } set { pValor = value; } }
        public short Prioridade { get { return pPrioridade; } set { pPrioridade = value; } }
        public string Descricao { get { return pDescricao; } set { pDescricao = value; } }
        public string Som { get { return pSom; } set { pSom = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// This is a shallow copy. All fields are value types or immutable strings, so the copy
        /// shares no state that can change.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
