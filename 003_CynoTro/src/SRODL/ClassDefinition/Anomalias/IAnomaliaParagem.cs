using System;

namespace SRODL.ClassDefinition.Anomalias
{
    /// <summary>
    /// A stop report (ticket) of a vehicle found stopped during a stage; PK_ID is the ticket number.
    /// </summary>
    public interface IAnomaliaParagem
    {
        /// <summary>Ticket number.</summary>
        int PK_ID { get; set; }
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage.</summary>
        int EtapaID { get; set; }
        /// <summary>Vehicle.</summary>
        int VeiculoID { get; set; }
        /// <summary>Time of the stop.</summary>
        DateTime DataParagem { get; set; }
        /// <summary>Time the ticket was printed.</summary>
        DateTime DataImpressao { get; set; }
        /// <summary>Latitude of the stop.</summary>
        float Latitude { get; set; }
        /// <summary>Longitude of the stop.</summary>
        float Longitude { get; set; }
        /// <summary>Remarks.</summary>
        string Observacoes { get; set; }
    }
}
