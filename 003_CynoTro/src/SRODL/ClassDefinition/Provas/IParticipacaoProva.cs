using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A vehicle entered in a race, with its driver, team, unit and participation status; its key is (ProvaID, VeiculoID).
    /// </summary>
    public interface IParticipacaoProva : ICloneable
    {
        /// <summary>Race of the entry.</summary>
        int ProvaID { get; set; }
        /// <summary>Vehicle (IVeiculo.PK_ID, the vehicle number).</summary>
        int VeiculoID { get; set; }
        /// <summary>Driver; &lt;= 0 when none.</summary>
        int PilotoID { get; set; }
        /// <summary>Team; &lt;= 0 when none.</summary>
        int EquipaID { get; set; }
        /// <summary>Unit; &lt;= 0 when none.</summary>
        int SafetyBoxID { get; set; }
        /// <summary>Participation status (IEstadoParticipacao.PK_ID, EstadoParticipacaoEnum).</summary>
        int EstadoParticiacaoID { get; set; }
    }
}
