using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// A landmark of a stage; MarcoID is its number 1..n in the stage.
    /// </summary>
    public interface IMarco : ICloneable
    {
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Landmark number in the stage (1..n).</summary>
        int MarcoID { get; set; }
        /// <summary>Text shown.</summary>
        string Label { get; set; }
        /// <summary>Image group (IGrupoImagem.GrupoImagemID); &lt;= 0 when none.</summary>
        int GrupoImagemID { get; set; }
        /// <summary>Longitude.</summary>
        double Longitude { get; set; }
        /// <summary>Latitude.</summary>
        double Latitude { get; set; }
        /// <summary>Radius.</summary>
        int Raio { get; set; }
        /// <summary>True when the landmark marks an exclusion zone.</summary>
        bool ZonaExcepcao { get; set; }
        /// <summary>True when the landmark is a mandatory checkpoint.</summary>
        bool Checkpoint { get; set; }
    }
}
