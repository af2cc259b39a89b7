namespace SRODL.ClassDefinition.Protocolos
{
    /// <summary>
    /// A command type (row of tipo_comando); PK_ID is a TipoComandoEnum value.
    /// </summary>
    public interface ITipoComando
    {
        int PK_ID { get; }
        string Designacao { get; }
    }
}
