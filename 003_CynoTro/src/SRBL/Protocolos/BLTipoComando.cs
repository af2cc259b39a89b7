using System;
using System.Collections;
using SRDAL.Protocolos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces.Protocolos;

namespace SRBL.Protocolos
{
    /// <summary>
    /// Reading of the command types; the rows are fixed (TipoComandoEnum), so nothing is written.
    /// </summary>
    public class BLTipoComando : IBLTipoComando
    {
        #region Methods
        /// <summary>The types a command can have (all but NONE), in TipoComandoEnum order.</summary>
        public ArrayList GetAllObjects()
        {
            return DALTipoComando.GetAll();
        }

        public ITipoComando GetTipoComandoByID(int tipoComandoID)
        {
            return DALTipoComando.GetByID(tipoComandoID);
        }

        public void Insert() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        public void Validate() { throw new NotSupportedException(); }
        #endregion
    }
}
