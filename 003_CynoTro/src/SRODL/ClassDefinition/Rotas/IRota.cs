using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A point of the processed (main) route of a stage; PosicaoID is its position 1..n in the route.
    /// </summary>
    public interface IRota
    {
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Position in the stage route (1..n).</summary>
        int PosicaoID { get; set; }
        /// <summary>Time of the survey fix (UTC).</summary>
        DateTime Data { get; set; }
        /// <summary>Longitude.</summary>
        double Longitude { get; set; }
        /// <summary>Latitude.</summary>
        double Latitude { get; set; }
        /// <summary>Speed when surveyed.</summary>
        int VelocidadeLevantamento { get; set; }
        /// <summary>Sensor flags.</summary>
        int Sensores { get; set; }
        /// <summary>Heading in degrees.</summary>
        int Rumo { get; set; }
        /// <summary>True when the fix had GPS coverage.</summary>
        bool Cobertura { get; set; }
    }
}
