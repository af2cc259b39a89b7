using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A radar (speed-control) zone of a stage between two route positions (inclusive); ZonaID is its number 1..n in the stage.
    /// </summary>
    public interface IZonaRadar : ICloneable
    {
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Zone number in the stage (1..n).</summary>
        int ZonaID { get; set; }
        /// <summary>Zone name.</summary>
        string ZonaNome { get; set; }
        /// <summary>First route position (IRota.PosicaoID).</summary>
        int PosicaoInicio { get; set; }
        /// <summary>Last route position (IRota.PosicaoID).</summary>
        int PosicaoFim { get; set; }
        /// <summary>Speed limit in the zone.</summary>
        int VelocidadeZona { get; set; }
    }
}
