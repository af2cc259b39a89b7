namespace SRODL.Enums
{
    /// <summary>
    /// State of a participation in a race; the values are the ids of the estado_participacao rows.
    /// The live screens name the racing state in several ways.
    /// </summary>
    public enum EstadoParticipacaoEnum
    {
        A_AGUARDAR_PARTIDA = 1,
        EmProva = 2,
        Disponivel = EmProva,
        Aceite = EmProva,
        Aprovada = EmProva,
        Autorizado = EmProva,
        Decorrer = EmProva,
        Participando = EmProva,
        Iniciado = EmProva,
        Terminada = 3
    }
}
