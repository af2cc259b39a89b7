/*
 * Holds one bank row, its id and name, for cheques to point to through BancoID; Clone gives a
 * separate copy, since both fields are a value and an immutable string.
 */
namespace SRODL.ClassDefinition.Recibos
{
    /// <summary>
    /// A bank (table banco).
    /// </summary>
    public class Banco : IBanco
    {
        #region Fields
        /// <summary>
        /// Starts at int.MinValue, so an unloaded bank has a negative id.
        /// </summary>
        private int pBancoID = int.MinValue;
        private string pNome = "";
        #endregion

        #region Constructors
        public Banco() { }
        #endregion

        #region Properties
        public int BancoID { get { return pBancoID; } set { pBancoID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        #endregion

        #region ICloneable
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
