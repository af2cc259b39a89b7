using System;

namespace SRODL.ClassDefinition.Rotas
{
    /// <summary>
    /// An infraction of a participant in a zone of a stage (TipoInfraccaoEnum), tied to the GPS fix (RotaID) where it happened.
    /// </summary>
    public interface IInfraccao
    {
        /// <summary>Infraction id.</summary>
        int InfraccaoID { get; set; }
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Zone (IZonaRadar.ZonaID).</summary>
        int ZonaID { get; set; }
        /// <summary>Vehicle.</summary>
        int VeiculoID { get; set; }
        /// <summary>GPS fix (IRotaGPS.PK_ID).</summary>
        int RotaID { get; set; }
        /// <summary>Kind (TipoInfraccaoEnum).</summary>
        int TipoInfraccaoID { get; set; }
    }
}
