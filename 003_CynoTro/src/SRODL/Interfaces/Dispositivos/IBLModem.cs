/*
 * Declares the modem operations added to IBLStructure: lookup by id, two GetModemsNotInProva
 * listings keyed by race id, and insertion together with card links.
 */
using System.Collections;
using System.Collections.Generic;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;

namespace SRODL.Interfaces.Dispositivos
{
    /// <summary>
    /// Business logic of the modems.
    /// </summary>
    public interface IBLModem : SRBL.IBLStructure
    {
        IModem GetModemByID(int modemID);
        ArrayList GetModemsNotInProva(int provaID);
        ArrayList GetModemsNotInProva(int provaID, int modemID);
        void InsertWithCards(List<ICartaoGrupo> cards);
    }
}
