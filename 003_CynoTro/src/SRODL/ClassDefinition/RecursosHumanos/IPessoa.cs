namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// A person (pilot or employee): pilots and employees share one id space (table pessoa), so contacts
    /// belong to a person whatever its role.
    /// </summary>
    public interface IPessoa
    {
        int PK_ID { get; set; }
        string Nome { get; set; }
        string BI { get; set; }
        string Contribuinte { get; set; }
        string Morada { get; set; }
        string Telefone { get; set; }
    }
}
