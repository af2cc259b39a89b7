using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Business rules of race organisers: reads them and writes the one it was built on.
    /// </summary>
    public class BLOrganizador : IBLOrganizador
    {
        #region Fields
        private IOrganizador pOrganizador;
        #endregion

        #region Constructors
        public BLOrganizador() { }

        /// <summary>Works on the given organiser (kept by reference).</summary>
        public BLOrganizador(IOrganizador organizador)
        {
            pOrganizador = organizador;
        }
        #endregion

        #region Methods
        /// <summary>All rows (IOrganizador).</summary>
        public ArrayList GetAllObjects()
        {
            return DALOrganizador.ObterTodos();
        }

        public IOrganizador GetOrganizadorByID(int id)
        {
            return DALOrganizador.ObterPorID(id);
        }

        /// <summary>Inserts the organiser and writes its new id into PK_ID.</summary>
        public void Insert()
        {
            Validate();
            pOrganizador.PK_ID = DALOrganizador.Inserir(pOrganizador);
        }

        public void Update()
        {
            Validate();
            DALOrganizador.Actualizar(pOrganizador);
        }

        public void Delete()
        {
            DALOrganizador.Apagar(pOrganizador.PK_ID);
        }

        /// <summary>An organiser needs a name.</summary>
        public void Validate()
        {
            if (String.IsNullOrEmpty(pOrganizador.Nome) || pOrganizador.Nome.Trim().Length == 0)
                throw new ArgumentException("The organiser has no name.", "Nome");
        }
        #endregion
    }
}
