using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A race: its organiser, time zone (whole hours from GMT), SIM operator group, pledge per participant and status.
    /// </summary>
    public interface IProva : ICloneable
    {
        /// <summary>Race id.</summary>
        int PK_ID { get; set; }
        /// <summary>Race name.</summary>
        string Nome { get; set; }
        /// <summary>Place of the race.</summary>
        string Localizacao { get; set; }
        /// <summary>Organiser (IOrganizador.PK_ID).</summary>
        int OrganizadorID { get; set; }
        /// <summary>Offset of the race time from GMT in whole hours.</summary>
        int GMT { get; set; }
        /// <summary>SIM operator group (IGrupoOperador.PK_ID).</summary>
        int GrupoOperadorID { get; set; }
        /// <summary>Pledge asked of each participant.</summary>
        double Caucao { get; set; }
        /// <summary>Status (IEstadoEtapaProva.PK_ID, EstadoEtapaProvaEnum).</summary>
        int EstadoProvaID { get; set; }
    }
}
