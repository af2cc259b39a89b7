namespace SRODL.ClassDefinition
{
    /// <summary>
    /// The value a configuration list gives to one parameter of one of its commands.
    /// </summary>
    public interface IConfiguracaoParametro
    {
        int ListaID { get; }
        int ComandoID { get; }
        int ProtocoloID { get; }
        int ParametroID { get; }
        string Valor { get; set; }
    }
}
