using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Business rules of race stages: reads stages and writes the stage it was built on.
    /// </summary>
    public class BLEtapa : IBLEtapa
    {
        #region Fields
        private IEtapa pEtapa;
        #endregion

        #region Constructors
        public BLEtapa() { }

        /// <summary>Works on the given stage (kept by reference; ProvaID may be set before Insert).</summary>
        public BLEtapa(IEtapa etapa)
        {
            pEtapa = etapa;
        }
        #endregion

        #region Methods
        /// <summary>Not offered: stages are read per race.</summary>
        public ArrayList GetAllObjects()
        {
            throw new NotSupportedException();
        }

        public ArrayList GetEtapasByProvaID(int provaID)
        {
            return DALEtapa.ObterPorProva(provaID);
        }

        public ArrayList GetEtapasByProvaIDAndEstado(int provaID, EstadoEtapaProvaEnum estado)
        {
            return DALEtapa.ObterPorProvaEEstado(provaID, (int)estado);
        }

        /// <summary>Inserts the stage and writes its new id into EtapaID.</summary>
        public void Insert()
        {
            Validate();
            pEtapa.EtapaID = DALEtapa.Inserir(pEtapa);
        }

        public void Update()
        {
            Validate();
            DALEtapa.Actualizar(pEtapa);
        }

        public void Delete()
        {
            DALEtapa.Apagar(pEtapa.EtapaID);
        }

        /// <summary>A stage needs a name and a status.</summary>
        public void Validate()
        {
            if (String.IsNullOrEmpty(pEtapa.Nome) || pEtapa.Nome.Trim().Length == 0)
                throw new ArgumentException("The stage has no name.", "Nome");
            if (pEtapa.EstadoEtapaID <= 0)
                throw new ArgumentException("The stage has no status.", "Estado");
        }
        #endregion
    }
}
