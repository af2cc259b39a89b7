using System;
using System.Collections;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// GPS fixes received from the units (times in UTC): read per vehicle and stage; stored one by one as they arrive.
    /// </summary>
    public class BLRotaGPS : IBLRotaGPS
    {
        #region Fields
        private IRotaGPS pRotaGPS;
        #endregion

        #region Constructors
        public BLRotaGPS() { }

        /// <summary>Works on the given fix (kept by reference).</summary>
        public BLRotaGPS(IRotaGPS rotaGPS)
        {
            pRotaGPS = rotaGPS;
        }
        #endregion

        #region Methods
        public ArrayList GetRotaGPSByParticipante(int provaID, int etapaID, int veiculoID, bool soCobertura)
        {
            return DALRotaGPS.ObterPorVeiculo(provaID, etapaID, veiculoID, soCobertura);
        }

        public ArrayList GetRotaGPSByDatas(int provaID, int etapaID, int veiculoID, DateTime dataInicio, DateTime dataFim)
        {
            return DALRotaGPS.ObterPorDatas(provaID, etapaID, veiculoID, dataInicio, dataFim);
        }

        public IRotaGPS GetRotaGPSByID(int provaID, int etapaID, int rotaID)
        {
            return DALRotaGPS.ObterPorID(provaID, etapaID, rotaID);
        }

        public DateTime GetLastDataByParticipante(int provaID, int etapaID, int veiculoID)
        {
            return DALRotaGPS.ObterUltimaData(provaID, etapaID, veiculoID);
        }

        /// <summary>Stores the fix and writes its new id into PK_ID.</summary>
        public void Insert()
        {
            pRotaGPS.PK_ID = DALRotaGPS.Inserir(pRotaGPS);
        }

        public void Validate() { }

        /// <summary>Not offered: fixes are read per vehicle and only appended.</summary>
        public ArrayList GetAllObjects() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        #endregion
    }
}
