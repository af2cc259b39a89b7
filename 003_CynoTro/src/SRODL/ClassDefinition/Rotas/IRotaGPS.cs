using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A GPS fix received from a participant's unit during a stage.
    /// </summary>
    public interface IRotaGPS
    {
        /// <summary>Fix id.</summary>
        int PK_ID { get; set; }
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Vehicle.</summary>
        int VeiculoID { get; set; }
        /// <summary>Unit that sent it.</summary>
        int SafetyBoxID { get; set; }
        /// <summary>Time of the fix (UTC).</summary>
        DateTime Data { get; set; }
        /// <summary>Longitude.</summary>
        double Longitude { get; set; }
        /// <summary>Latitude.</summary>
        double Latitude { get; set; }
        /// <summary>Speed.</summary>
        int Velocidade { get; set; }
        /// <summary>Heading in degrees.</summary>
        int Rumo { get; set; }
        /// <summary>Satellites in view.</summary>
        int Satelites { get; set; }
        /// <summary>Sensor flags.</summary>
        int Sensores { get; set; }
        /// <summary>True when the fix had GPS coverage.</summary>
        bool Cobertura { get; set; }
    }
}
