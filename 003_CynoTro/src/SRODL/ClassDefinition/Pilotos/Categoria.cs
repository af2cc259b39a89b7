/*
 * Holds one vehicle category's id and description, with a copy made by Clone.
 */
namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A vehicle category (table categoria).
    /// </summary>
    public class Categoria : ICategoria
    {
        #region Fields
        /// <summary>
        /// Stays int.MinValue when the parameterless constructor is used, so an id that was never
        /// set can be told apart from one given through the other constructor.
        /// </summary>
        private int pPK_ID = int.MinValue;
        private string pDescricao = "";
        #endregion

        #region Constructors
        public Categoria() { }

        /// <summary>A category with the given id (-1: not saved yet).</summary>
        public Categoria(int pkID)
        {
            pPK_ID = pkID;
        }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Descricao { get { return pDescricao; } set { pDescricao = value; } }
        #endregion

        #region ICloneable
        public object Clone()
        {
            // The copy shares the description string, and assigning Descricao on either object
            // leaves the other unchanged.
            return MemberwiseClone();
        }
        #endregion
    }
}
