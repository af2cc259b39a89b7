using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Business rules of race entries. An entry waiting to start or racing must have a unit.
    /// For a change of vehicle the BL is built on the stored entry and Update(newValues) gets the edited copy.
    /// </summary>
    public class BLParticipacaoProva : IBLParticipacaoProva
    {
        #region Fields
        private IParticipacaoProva pParticipacao;
        #endregion

        #region Constructors
        public BLParticipacaoProva() { }

        /// <summary>Works on the given entry (kept by reference; ProvaID may be set before Insert).</summary>
        public BLParticipacaoProva(IParticipacaoProva participacao)
        {
            pParticipacao = participacao;
        }
        #endregion

        #region Methods
        /// <summary>Not offered: entries are read per race.</summary>
        public ArrayList GetAllObjects()
        {
            throw new NotSupportedException();
        }

        public ArrayList GetParticipacaoProvaByProvaID(int provaID)
        {
            return DALParticipacaoProva.ObterPorProva(provaID);
        }

        public ArrayList GetParticipacaoProvaByEstadoParticipacao(int provaID, EstadoParticipacaoEnum estado)
        {
            return DALParticipacaoProva.ObterPorEstado(provaID, (int)estado);
        }

        public IParticipacaoProva GetParticipacaoProvaByVeiculoID(int provaID, int veiculoID)
        {
            return DALParticipacaoProva.ObterPorVeiculo(provaID, veiculoID);
        }

        public ArrayList GetParticipacaoProvaWithoutCaucao(int provaID)
        {
            return DALParticipacaoProva.ObterSemCaucao(provaID);
        }

        public ArrayList GetParticipacaoProvaWithInfraccoes(int provaID, int etapaID, int zonaID)
        {
            return DALParticipacaoProva.ObterComInfraccoes(provaID, etapaID, zonaID);
        }

        public void Insert()
        {
            Validate();
            DALParticipacaoProva.Inserir(pParticipacao);
        }

        /// <summary>Updates the entry with its own (unchanged) race and vehicle.</summary>
        public void Update()
        {
            Update(pParticipacao);
        }

        /// <summary>Writes newValues over the entry this BL was built on; its vehicle may change.</summary>
        public void Update(IParticipacaoProva newValues)
        {
            Check(newValues);
            newValues.ProvaID = pParticipacao.ProvaID;
            DALParticipacaoProva.Actualizar(pParticipacao.VeiculoID, newValues);
        }

        public void Delete()
        {
            DALParticipacaoProva.Apagar(pParticipacao.ProvaID, pParticipacao.VeiculoID);
        }

        public void Validate()
        {
            Check(pParticipacao);
        }

        /// <summary>An entry needs a vehicle and a status, and in status 1 or 2 (waiting to start, racing) a unit.</summary>
        private static void Check(IParticipacaoProva pp)
        {
            if (pp.VeiculoID <= 0)
                throw new ArgumentException("The entry has no vehicle.", "Veiculo");
            if (pp.EstadoParticiacaoID <= 0)
                throw new ArgumentException("The entry has no status.", "Estado");
            if (pp.SafetyBoxID <= 0 && (pp.EstadoParticiacaoID == (int)EstadoParticipacaoEnum.A_AGUARDAR_PARTIDA
                || pp.EstadoParticiacaoID == (int)EstadoParticipacaoEnum.EmProva))
                throw new ArgumentException("An entry waiting to start or racing must have a unit.", "Unidade");
        }
        #endregion
    }
}
