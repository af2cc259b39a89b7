using System;
using System.Collections;
using SRDAL.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// The processed route of a stage: read in position order and saved as a whole.
    /// </summary>
    public class BLRota : IBLRota
    {
        #region Methods
        public ArrayList GetRotaMainByProvaID(int provaID, int etapaID)
        {
            return DALRota.ObterPorEtapa(provaID, etapaID);
        }

        /// <summary>Replaces the stored route of the stage with the given points (positions kept).</summary>
        public void BulkInsert(int provaID, int etapaID, ArrayList rotas)
        {
            DALRota.Substituir(provaID, etapaID, rotas);
        }

        /// <summary>Not offered: routes are read per stage and saved with BulkInsert.</summary>
        public ArrayList GetAllObjects() { throw new NotSupportedException(); }
        public void Insert() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        public void Validate() { throw new NotSupportedException(); }
        #endregion
    }
}
