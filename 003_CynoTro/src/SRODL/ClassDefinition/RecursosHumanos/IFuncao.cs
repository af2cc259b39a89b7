namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// A function (role) an employee can have in a race.
    /// </summary>
    public interface IFuncao
    {
        int PK_ID { get; set; }
        string FuncaoDescr { get; set; }
        int NivelAcesso { get; set; }
    }
}
