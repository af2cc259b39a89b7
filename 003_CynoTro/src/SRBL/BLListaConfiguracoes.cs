using System;
using System.Collections;
using SRDAL;
using SRODL.ClassDefinition;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// Business logic of the configuration lists.
    /// </summary>
    public class BLListaConfiguracoes : IBLListaConfiguracoes
    {
        #region Fields
        private IListaConfiguracoes pLista;
        #endregion

        #region Constructors
        public BLListaConfiguracoes() { }

        public BLListaConfiguracoes(IListaConfiguracoes lista)
        {
            pLista = lista;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALListaConfiguracoes.GetAll();
        }

        /// <summary>The list with this id and protocol, or null (also for an unset id).</summary>
        public IListaConfiguracoes GetListaConfiguracoesByID(int listaID, int protocoloID)
        {
            return DALListaConfiguracoes.GetByID(listaID, protocoloID);
        }

        /// <summary>The lists of a protocol for an operator group (protocol first).</summary>
        public ArrayList GetListaConfiguracoesByOperadorID(int protocoloID, int grupoOperadorID)
        {
            return DALListaConfiguracoes.GetByOperador(protocoloID, grupoOperadorID);
        }

        public void Insert()
        {
            Validate();
            pLista.ListaID = DALListaConfiguracoes.Add(pLista);
        }

        public void Update()
        {
            Validate();
            DALListaConfiguracoes.Save(pLista);
        }

        /// <summary>Deletes the list with its commands; NotDeletedException while a unit's SIM card uses it.</summary>
        public void Delete()
        {
            DALListaConfiguracoes.Remove(pLista.ListaID);
        }

        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pLista.Nome))
                throw new ArgumentException("A configuração tem de ter nome.", "Nome");
            if (pLista.ProtocoloID <= 0)
                throw new ArgumentException("A configuração tem de ter protocolo.", "Protocolo");
            if (pLista.GrupoOperadorID <= 0)
                throw new ArgumentException("A configuração tem de ter grupo SIM.", "Grupo SIM");
        }
        #endregion
    }
}
