using System;

namespace SRODL.Interfaces.Engine.Anomalias
{
    /// <summary>
    /// The stop state of one vehicle.
    /// </summary>
    public interface IAnomaliaVelocidadeZero
    {
        /// <summary>Time (UTC) of the vehicle's last position.</summary>
        DateTime UltimaPosicao { get; }
        /// <summary>Stopped positions since the vehicle last moved; 0 = moving.</summary>
        int ParagensConsecutivas { get; }
    }
}
