using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Business rules of races: reads races and writes the race it was built on.
    /// </summary>
    public class BLProva : IBLProva
    {
        #region Fields
        private IProva pProva;
        #endregion

        #region Constructors
        public BLProva() { }

        /// <summary>Works on the given race (kept by reference).</summary>
        public BLProva(IProva prova)
        {
            pProva = prova;
        }
        #endregion

        #region Methods
        /// <summary>All races (IProva).</summary>
        public ArrayList GetAllObjects()
        {
            return DALProva.ObterTodas();
        }

        public ArrayList GetProvaByEstado(EstadoEtapaProvaEnum estado)
        {
            return DALProva.ObterPorEstado((int)estado);
        }

        /// <summary>Inserts the race and writes its new id into PK_ID.</summary>
        public void Insert()
        {
            Validate();
            pProva.PK_ID = DALProva.Inserir(pProva);
        }

        public void Update()
        {
            Validate();
            DALProva.Actualizar(pProva);
        }

        public void Delete()
        {
            DALProva.Apagar(pProva.PK_ID);
        }

        /// <summary>A race needs a name, an organiser, a SIM group and a status.</summary>
        public void Validate()
        {
            if (String.IsNullOrEmpty(pProva.Nome) || pProva.Nome.Trim().Length == 0)
                throw new ArgumentException("The race has no name.", "Nome");
            if (pProva.OrganizadorID <= 0)
                throw new ArgumentException("The race has no organiser.", "Organizador");
            if (pProva.GrupoOperadorID <= 0)
                throw new ArgumentException("The race has no SIM group.", "Grupo SIM");
            if (pProva.EstadoProvaID <= 0)
                throw new ArgumentException("The race has no status.", "Estado");
        }
        #endregion
    }
}
