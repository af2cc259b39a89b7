using System;
using System.Collections;
using System.Collections.Generic;
using SRDAL;
using SRODL.ClassDefinition;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// Business logic of the commands of the configuration lists, written together with their
    /// parameter values.
    /// </summary>
    public class BLConfiguracaoComando : IBLConfiguracaoComando
    {
        #region Fields
        private IConfiguracaoComando pComando;
        #endregion

        #region Constructors
        public BLConfiguracaoComando() { }

        public BLConfiguracaoComando(IConfiguracaoComando comando)
        {
            pComando = comando;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALConfiguracaoComando.GetAll();
        }

        public ArrayList GetConfiguracaoComandoByConfigID(int listaID, int protocoloID)
        {
            return DALConfiguracaoComando.GetByLista(listaID, protocoloID);
        }

        public void Insert()
        {
            SafeInsertWithParameters(null);
        }

        public void Update()
        {
            SafeUpdateWithParameters(null);
        }

        /// <summary>Inserts the command and the values of its parameters in one transaction.</summary>
        public void SafeInsertWithParameters(List<IConfiguracaoParametro> parametros)
        {
            Validate();
            DALConfiguracaoComando.Save(pComando, parametros, true);
        }

        /// <summary>Stores the values of the command's parameters (inserting the missing ones) in one transaction.</summary>
        public void SafeUpdateWithParameters(List<IConfiguracaoParametro> parametros)
        {
            Validate();
            DALConfiguracaoComando.Save(pComando, parametros, false);
        }

        /// <summary>Deletes the command and its parameter values.</summary>
        public void Delete()
        {
            DALConfiguracaoComando.Remove(pComando.ListaID, pComando.ComandoID);
        }

        public void Validate()
        {
            if (pComando.ListaID <= 0)
                throw new ArgumentException("O comando tem de pertencer a uma configuração.", "Configuração");
            if (pComando.ComandoID <= 0)
                throw new ArgumentException("Tem de escolher o comando.", "Comando");
        }
        #endregion
    }
}
