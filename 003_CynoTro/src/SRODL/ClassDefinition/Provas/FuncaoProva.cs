namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// An employee's function in a race (table funcao_prova). The row's own id is hidden, so the row is
    /// found even after PessoaID or FuncaoID were changed.
    /// </summary>
    public class FuncaoProva : IFuncaoProva
    {
        #region Fields
        private int pID = int.MinValue;
        private int pProvaID = int.MinValue;
        private int pPessoaID = int.MinValue;
        private int pFuncaoID = int.MinValue;
        #endregion

        #region Constructors
        public FuncaoProva() { }
        #endregion

        #region Properties
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int PessoaID { get { return pPessoaID; } set { pPessoaID = value; } }
        public int FuncaoID { get { return pFuncaoID; } set { pFuncaoID = value; } }
        /// <summary>Surrogate key of the row (&lt;= 0 while not saved).</summary>
        internal int ID { get { return pID; } set { pID = value; } }
        #endregion
    }
}
