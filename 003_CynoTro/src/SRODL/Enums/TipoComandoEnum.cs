namespace SRODL.Enums
{
    /// <summary>
    /// Type of a protocol command and of a logged communication; the values are the ids of the
    /// tipo_comando rows. The log windows search by GetPosition, ExtractMeasures and SEND_CONFIG,
    /// the names of the same types the commands are sent with.
    /// </summary>
    public enum TipoComandoEnum
    {
        NONE = 0,
        POSICAO = 1,
        GetPosition = POSICAO,
        EXTRACAO = 2,
        ExtractMeasures = EXTRACAO,
        INFORMACAO = 3,
        CONFIGURACAO = 4,
        SEND_CONFIG = CONFIGURACAO,
        CHAMADA_VOZ = 5,
        SMS = 6
    }
}
