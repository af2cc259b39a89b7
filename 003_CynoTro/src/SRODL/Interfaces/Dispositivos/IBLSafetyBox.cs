/*
 * Declares the unit operations added to IBLStructure: lookup by id, two GetSafetyBoxNotInProva
 * listings keyed by race id, and insertion or update together with card links.
 */
using System.Collections;
using System.Collections.Generic;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;

namespace SRODL.Interfaces.Dispositivos
{
    /// <summary>
    /// Business logic of the units (safety boxes).
    /// </summary>
    public interface IBLSafetyBox : SRBL.IBLStructure
    {
        ISafetyBox GetSafetyBoxByID(int safetyBoxID);
        ArrayList GetSafetyBoxNotInProva(int provaID);
        ArrayList GetSafetyBoxNotInProva(int provaID, int safetyBoxID);
        void InsertWithCards(List<ICartaoGrupo> cards);
        void UpdateWithCards(List<ICartaoGrupo> cards);
    }
}
