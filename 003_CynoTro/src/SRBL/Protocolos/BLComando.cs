using System;
using System.Collections;
using System.Collections.Generic;
using SRDAL.Protocolos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Enums;
using SRODL.Interfaces.Protocolos;

namespace SRBL.Protocolos
{
    /// <summary>
    /// Business logic of the protocol commands.
    /// </summary>
    public class BLComando : IBLComando
    {
        #region Fields
        private IComando pComando;
        #endregion

        #region Constructors
        public BLComando() { }

        public BLComando(IComando comando)
        {
            pComando = comando;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALComando.GetAll();
        }

        public ArrayList GetComandosByProtocolo(int protocoloID)
        {
            return DALComando.GetByProtocolo(protocoloID);
        }

        /// <summary>The protocol's commands of the given type; NONE gives all of them (generic commands).</summary>
        public ArrayList GetComandosByTipo(int protocoloID, TipoComandoEnum tipo)
        {
            return DALComando.GetByTipo(protocoloID, (int)tipo);
        }

        public IComando GetComandoByID(int comandoID, int protocoloID)
        {
            return DALComando.GetByID(comandoID, protocoloID);
        }

        public void Insert()
        {
            InsertWithParameters(null);
        }

        /// <summary>
        /// Inserts the command with its parameters; each parameter gets the command's ids and its
        /// position in the list as ParameterID (the n of "{n}" in CommandSTR).
        /// </summary>
        public void InsertWithParameters(List<IParametro> parametros)
        {
            Validate();
            if (parametros != null)
                foreach (IParametro p in parametros)
                    new BLParametro(p).Validate();
            pComando.CommandoID = DALComando.Add(pComando, parametros);
        }

        public void Update()
        {
            Validate();
            DALComando.Save(pComando);
        }

        /// <summary>Deletes the command with its parameters; NotDeletedException while a configuration list uses it.</summary>
        public void Delete()
        {
            DALComando.Remove(pComando.CommandoID);
        }

        public void Validate()
        {
            if (pComando.ProtocoloID <= 0)
                throw new ArgumentException("O comando tem de pertencer a um protocolo.", "Protocolo");
            if (pComando.TipoComando <= 0)
                throw new ArgumentException("O comando tem de ter tipo.", "Tipo");
            if (String.IsNullOrWhiteSpace(pComando.FriendlyName))
                throw new ArgumentException("O comando tem de ter nome.", "Nome");
            if (String.IsNullOrWhiteSpace(pComando.CommandSTR))
                throw new ArgumentException("O comando tem de ter texto.", "Comando");
        }
        #endregion
    }
}
