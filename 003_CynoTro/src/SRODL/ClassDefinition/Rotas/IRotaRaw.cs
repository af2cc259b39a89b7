using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A raw survey point of a race, recorded by a unit (SafetyID) before it is made into a stage route.
    /// </summary>
    public interface IRotaRaw
    {
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Position in the loaded list (renumbered by the caller).</summary>
        int PosicaoID { get; set; }
        /// <summary>Unit that recorded it; &lt;= 0 for points imported from a text file.</summary>
        int SafetyID { get; set; }
        /// <summary>Time of the fix (UTC).</summary>
        DateTime Data { get; set; }
        /// <summary>Longitude.</summary>
        double Longitude { get; set; }
        /// <summary>Latitude.</summary>
        double Latitude { get; set; }
        /// <summary>Speed.</summary>
        int VelocidadeLevantamento { get; set; }
        /// <summary>Sensor flags.</summary>
        int Sensores { get; set; }
        /// <summary>Heading in degrees.</summary>
        int Rumo { get; set; }
        /// <summary>True when the fix had GPS coverage.</summary>
        bool Cobertura { get; set; }
    }
}
