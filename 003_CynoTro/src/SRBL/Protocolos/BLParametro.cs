using System;
using System.Collections;
using SRDAL.Protocolos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces.Protocolos;

namespace SRBL.Protocolos
{
    /// <summary>
    /// Business logic of the command parameters.
    /// </summary>
    public class BLParametro : IBLParametro
    {
        #region Fields
        private IParametro pParametro;
        #endregion

        #region Constructors
        public BLParametro() { }

        public BLParametro(IParametro parametro)
        {
            pParametro = parametro;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALParametro.GetAll();
        }

        /// <summary>The command's parameters in their order (the n of "{n}" in CommandSTR).</summary>
        public ArrayList GetParametrosByComando(int protocoloID, int comandoID)
        {
            return DALParametro.GetByComando(protocoloID, comandoID);
        }

        public IParametro GetParametroByID(int protocoloID, int comandoID, int parametroID)
        {
            return DALParametro.GetByID(protocoloID, comandoID, parametroID);
        }

        /// <summary>Adds the parameter after the command's last one (ParameterID is set).</summary>
        public void Insert()
        {
            Validate();
            DALParametro.Add(pParametro);
        }

        public void Update()
        {
            Validate();
            DALParametro.Save(pParametro);
        }

        /// <summary>NotDeletedException while a configuration list holds a value for it.</summary>
        public void Delete()
        {
            DALParametro.Remove(pParametro.CommandoID, pParametro.ParameterID);
        }

        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pParametro.Nome))
                throw new ArgumentException("O parametro tem de ter nome.", "Nome");
        }
        #endregion
    }
}
