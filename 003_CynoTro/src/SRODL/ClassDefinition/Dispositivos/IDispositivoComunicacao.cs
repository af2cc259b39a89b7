namespace SRODL.ClassDefinition.Dispositivos
{
    /// <summary>
    /// What units, modems and data loggers have in common: they share one id space, so a SIM card
    /// link (ICartaoGrupo.DispositivoID) can point at any of them.
    /// </summary>
    public interface IDispositivoComunicacao
    {
        int PK_ID { get; set; }
        string Designacao { get; set; }
        int MarcaID { get; set; }
        bool Activo { get; set; }
    }
}
