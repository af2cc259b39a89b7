namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// The function an employee has in a race. PessoaID and FuncaoID may be changed before Update.
    /// </summary>
    public interface IFuncaoProva
    {
        int ProvaID { get; set; }
        /// <summary>Id of the employee (IFuncionario.PK_ID).</summary>
        int PessoaID { get; set; }
        /// <summary>Id of the function (IFuncao.PK_ID).</summary>
        int FuncaoID { get; set; }
    }
}
