namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A vehicle (table veiculo). The number it has in the database is kept apart (and copied by Clone), so
    /// an Update finds the row when PK_ID was changed.
    /// </summary>
    public class Veiculo : IVeiculo
    {
        #region Fields
        private int pPK_ID = int.MinValue;
        private int pMarca = int.MinValue;
        private int pCategoria = int.MinValue;
        private int pOriginalID = int.MinValue;
        #endregion

        #region Constructors
        public Veiculo() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public int Marca { get { return pMarca; } set { pMarca = value; } }
        public int Categoria { get { return pCategoria; } set { pCategoria = value; } }
        /// <summary>The number stored in the database (&lt;= 0 while not saved).</summary>
        internal int OriginalID { get { return pOriginalID; } set { pOriginalID = value; } }
        #endregion

        #region ICloneable
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
