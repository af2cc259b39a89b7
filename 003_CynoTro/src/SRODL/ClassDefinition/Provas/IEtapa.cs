using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A stage of a race, with its planned and actual start and its status.
    /// </summary>
    public interface IEtapa : ICloneable
    {
        /// <summary>Stage id.</summary>
        int EtapaID { get; set; }
        /// <summary>Race of the stage.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage name.</summary>
        string Nome { get; set; }
        /// <summary>Planned start; DateTime.MinValue when not set.</summary>
        DateTime InicioPrevisto { get; set; }
        /// <summary>Actual start, set when the stage starts; DateTime.MinValue when not started.</summary>
        DateTime Inicio { get; set; }
        /// <summary>Status (IEstadoEtapaProva.PK_ID, EstadoEtapaProvaEnum).</summary>
        int EstadoEtapaID { get; set; }
    }
}
