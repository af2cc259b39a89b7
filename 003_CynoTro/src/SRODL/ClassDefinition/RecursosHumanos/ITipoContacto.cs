namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// A kind of contact (Telefone, Telemóvel, Email, Fax).
    /// </summary>
    public interface ITipoContacto
    {
        int PK_ID { get; set; }
        string Designacao { get; set; }
    }
}
