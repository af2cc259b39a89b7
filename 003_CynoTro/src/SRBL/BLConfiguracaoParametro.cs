using System;
using System.Collections;
using SRDAL;
using SRODL.ClassDefinition;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// Reading of the parameter values of the configuration lists (they are written through
    /// BLConfiguracaoComando).
    /// </summary>
    public class BLConfiguracaoParametro : IBLConfiguracaoParametro
    {
        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALConfiguracaoParametro.GetAll();
        }

        /// <summary>The values of a list's command in parameter order; arguments (ListaID, ComandoID, ProtocoloID).</summary>
        public ArrayList GetConfiguracaoParametrosByComandoID(int listaID, int comandoID, int protocoloID)
        {
            return DALConfiguracaoParametro.GetByComando(listaID, comandoID, protocoloID);
        }

        /// <summary>The stored value of one parameter, or null.</summary>
        public IConfiguracaoParametro GetConfiguracaoParametroByID(int listaID, int comandoID, int protocoloID, int parametroID)
        {
            return DALConfiguracaoParametro.GetByID(listaID, comandoID, protocoloID, parametroID);
        }

        public void Insert() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        public void Validate() { throw new NotSupportedException(); }
        #endregion
    }
}
