using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A position of a participant received by SMS.
    /// </summary>
    public interface IRotaSMS
    {
        /// <summary>Position id.</summary>
        int PK_ID { get; set; }
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Vehicle.</summary>
        int VeiculoID { get; set; }
        /// <summary>Time of the fix (UTC).</summary>
        DateTime Data { get; set; }
        /// <summary>Longitude.</summary>
        double Longitude { get; set; }
        /// <summary>Latitude.</summary>
        double Latitude { get; set; }
        /// <summary>Altitude.</summary>
        double Altitude { get; set; }
        /// <summary>Speed.</summary>
        int Velocidade { get; set; }
        /// <summary>Heading in degrees.</summary>
        int Rumo { get; set; }
        /// <summary>Satellites in view.</summary>
        int Satelites { get; set; }
    }
}
