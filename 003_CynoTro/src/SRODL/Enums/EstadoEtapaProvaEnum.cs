namespace SRODL.Enums
{
    /// <summary>
    /// State of a race or stage; the values are the ids of the estado_etapa_prova rows.
    /// EmCurso, Em_Progresso, Decorrer and Iniciada are the names callers use for the same state.
    /// </summary>
    public enum EstadoEtapaProvaEnum
    {
        NaoIniciada = 1,
        EmCurso = 2,
        Em_Progresso = EmCurso,
        Decorrer = EmCurso,
        Iniciada = EmCurso,
        Terminada = 3
    }
}
