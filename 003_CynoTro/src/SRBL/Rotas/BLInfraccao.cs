using System;
using System.Collections;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// Infractions found in the zones of a stage: read per zone and vehicle; stored by the analysis.
    /// </summary>
    public class BLInfraccao : IBLInfraccao
    {
        #region Fields
        private IInfraccao pInfraccao;
        #endregion

        #region Constructors
        public BLInfraccao() { }

        /// <summary>Works on the given infraction (kept by reference).</summary>
        public BLInfraccao(IInfraccao infraccao)
        {
            pInfraccao = infraccao;
        }
        #endregion

        #region Methods
        public ArrayList GetInfraccoesByZonaParticipante(int provaID, int etapaID, int zonaID, int veiculoID, int tipoInfraccao)
        {
            return DALInfraccao.ObterPorZonaVeiculo(provaID, etapaID, zonaID, veiculoID, tipoInfraccao);
        }

        /// <summary>Stores the infraction and writes its new id into InfraccaoID.</summary>
        public void Insert()
        {
            pInfraccao.InfraccaoID = DALInfraccao.Inserir(pInfraccao);
        }

        public void Validate() { }

        /// <summary>Not offered: infractions are read per zone and vehicle.</summary>
        public ArrayList GetAllObjects() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        #endregion
    }
}
