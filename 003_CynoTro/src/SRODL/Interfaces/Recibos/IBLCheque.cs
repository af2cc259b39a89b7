using System.Collections;
using SRBL;
using SRODL.ClassDefinition.Recibos;

namespace SRODL.Interfaces.Recibos
{
    /// <summary>
    /// Business logic of cheques.
    /// </summary>
    public interface IBLCheque : IBLStructure
    {
        /// <summary>The cheque, or null.</summary>
        ICheque GetChequeByID(int chequeID);
        /// <summary>
        /// Cheques that can guarantee deposits of the race: not returned, valid (no date, or dated at most dias
        /// days ago) and not used by deposits of another race.
        /// </summary>
        ArrayList GetChequesValidos(int provaID, int dias);
    }
}
