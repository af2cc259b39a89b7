/*
 * Holds one parameter row of a protocol command. Its position, command and protocol ids start at
 * int.MinValue until set, TipoDados starts at 0, and the texts start empty.
 */
using System;

namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// A parameter of a protocol command.
    /// </summary>
    public class Parametro : IParametro
    {
        #region Fields
        /// <summary>
        /// int.MinValue lies below the 0-based position range, so a parameter whose position was
        /// never set is not a valid {n}.
        /// </summary>
        private int pParameterID = int.MinValue;
        private int pCommandoID = int.MinValue;
        private int pProtocoloID = int.MinValue;
        private string pNome = "";
        private string pDescription = "";
        private int pTipoDados;
        private string pDefaultValue = "";
        #endregion

        #region Constructors
        public Parametro() { }
        #endregion

        #region Properties
        public int ParameterID { get { return pParameterID; } set { pParameterID = value; } }
        public int CommandoID { get { return pCommandoID; } set { pCommandoID = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        public string Description { get { return pDescription; } set { pDescription = value; } }
        public int TipoDados { get { return pTipoDados; } set { pTipoDados = value; } }
        public string DefaultValue { get { return pDefaultValue; } set { pDefaultValue = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// Copies all fields, so changes to the copy leave the original unchanged.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
