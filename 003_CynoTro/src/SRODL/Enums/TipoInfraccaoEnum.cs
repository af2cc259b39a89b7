namespace SRODL.Enums
{
    /// <summary>
    /// Kind of a recorded infraction: passing a radar zone too fast, or leaving the route.
    /// _Radar and _Desvios are the names the screenshots window uses for the same kinds.
    /// </summary>
    public enum TipoInfraccaoEnum
    {
        PassagemZonaRadar = 1,
        _Radar = PassagemZonaRadar,
        PassagemZonaRota = 2,
        _Desvios = PassagemZonaRota
    }
}
