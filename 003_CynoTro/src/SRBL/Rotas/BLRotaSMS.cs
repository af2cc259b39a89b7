using System;
using System.Collections;
using System.Collections.Generic;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// Positions received by SMS (times in UTC): the newest per vehicle; stored one by one as they arrive.
    /// </summary>
    public class BLRotaSMS : IBLRotaSMS
    {
        #region Fields
        private IRotaSMS pRotaSMS;
        #endregion

        #region Constructors
        public BLRotaSMS() { }

        /// <summary>Works on the given position (kept by reference).</summary>
        public BLRotaSMS(IRotaSMS rotaSMS)
        {
            pRotaSMS = rotaSMS;
        }
        #endregion

        #region Methods
        public Dictionary<int, IRotaSMS> ObterUltimasPosicoes(int provaID, int etapaID, EstadoParticipacaoEnum estado)
        {
            Dictionary<int, IRotaSMS> ultimas = new Dictionary<int, IRotaSMS>();
            foreach (IRotaSMS s in DALRotaSMS.ObterUltimas(provaID, etapaID, (int)estado))
                ultimas[s.VeiculoID] = s;
            return ultimas;
        }

        /// <summary>Stores the position and writes its new id into PK_ID.</summary>
        public void Insert()
        {
            pRotaSMS.PK_ID = DALRotaSMS.Inserir(pRotaSMS);
        }

        public void Validate() { }

        /// <summary>Not offered: positions are read per stage and only appended.</summary>
        public ArrayList GetAllObjects() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        #endregion
    }
}
