using System;
using System.Collections;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;

namespace SRODL.Interfaces.Provas
{
    /// <summary>
    /// Business rules of race entries; Update(newValues) on a BL built on the stored entry changes its key too.
    /// </summary>
    public interface IBLParticipacaoProva : SRBL.IBLStructure
    {
        /// <summary>All entries of a race, by vehicle.</summary>
        ArrayList GetParticipacaoProvaByProvaID(int provaID);
        /// <summary>The entries of a race in the given participation status.</summary>
        ArrayList GetParticipacaoProvaByEstadoParticipacao(int provaID, EstadoParticipacaoEnum estado);
        /// <summary>The entry of a vehicle in a race, or null.</summary>
        IParticipacaoProva GetParticipacaoProvaByVeiculoID(int provaID, int veiculoID);
        /// <summary>The entries of a race with no pledge recorded.</summary>
        ArrayList GetParticipacaoProvaWithoutCaucao(int provaID);
        /// <summary>The entries with infractions in a zone of a stage.</summary>
        ArrayList GetParticipacaoProvaWithInfraccoes(int provaID, int etapaID, int zonaID);
        /// <summary>Writes newValues over the stored entry this BL was built on (its vehicle may change).</summary>
        void Update(IParticipacaoProva newValues);
    }
}
