namespace SRODL.Interfaces.Engine.Anomalias
{
    /// <summary>
    /// Anomalies of the vehicles racing in a stage, computed from their stored positions.
    /// </summary>
    public interface IAnomalias
    {
        /// <summary>Number of vehicles whose last positions are stopped (speed at or below the given speed).</summary>
        int GetVeiculosByVelocidadeZeroCount(int velocidade);
        /// <summary>Number of vehicles with no position for at least the given minutes (or none at all).</summary>
        int GetVeiculosByInactividadeCount(int minutos);
    }
}
