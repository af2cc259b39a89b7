namespace SRODL.Enums
{
    /// <summary>
    /// Channel of a logged communication (ILogComunicacao.TipoComunicacaoID).
    /// </summary>
    public enum TipoComunicacaoEnum
    {
        SMS = 1,
        DADOS = 2,
        VOZ = 3,
        GPRS = 4,
        GPRS_EXTERNO = 5,
        COM = 6
    }
}
