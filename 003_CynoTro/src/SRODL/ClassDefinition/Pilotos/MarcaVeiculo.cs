/*
 * Holds one vehicle mark row. Only the empty constructor exists, so the id starts at int.MinValue
 * and the name stays empty until the properties are set.
 */
namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A vehicle mark (table marca_veiculo).
    /// </summary>
    public class MarcaVeiculo : IMarcaVeiculo
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private string pMarcaValue = "";
        #endregion

        #region Constructors
        public MarcaVeiculo() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        /// <summary>Name of the mark.</summary>
        public string MarcaValue { get { return pMarcaValue; } set { pMarcaValue = value; } }
        #endregion

        #region ICloneable
        public object Clone()
        {
            // Copies both fields, so editing the copy leaves the original unchanged.
            return MemberwiseClone();
        }
        #endregion
    }
}
