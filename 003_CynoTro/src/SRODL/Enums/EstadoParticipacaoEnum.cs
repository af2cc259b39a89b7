namespace SRODL.Enums
{
    /// <summary>
    /// State of a participation in a race; the values are the ids of the estado_participacao rows.
    /// The live screens name the racing state in several ways, and the waiting state in two.
    /// </summary>
    public enum EstadoParticipacaoEnum
    {
        A_AGUARDAR_PARTIDA = 1,
        Disponivel = A_AGUARDAR_PARTIDA,
        EmProva = 2,
        Aceite = EmProva,
        Aprovada = EmProva,
        Autorizado = EmProva,
        Decorrer = EmProva,
        Participando = EmProva,
        Iniciado = EmProva,
        Terminada = 3
    }
}
