using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Business rules of the modems used in a race. For a change of modem the BL is built on the
    /// stored row and Update(newValues) gets the edited copy.
    /// </summary>
    public class BLConfigModem : IBLConfigModem
    {
        #region Fields
        private IConfigModem pConfigModem;
        #endregion

        #region Constructors
        public BLConfigModem() { }

        /// <summary>Works on the given row (kept by reference; ProvaID may be set before Insert).</summary>
        public BLConfigModem(IConfigModem configModem)
        {
            pConfigModem = configModem;
        }
        #endregion

        #region Methods
        /// <summary>Not offered: modems are read per race.</summary>
        public ArrayList GetAllObjects()
        {
            throw new NotSupportedException();
        }

        public ArrayList GetConfigModemByProvaID(int provaID)
        {
            return DALConfigModem.ObterPorProva(provaID);
        }

        public IConfigModem GetConfigModemByModemID(int provaID, int modemID)
        {
            return DALConfigModem.ObterPorModem(provaID, modemID);
        }

        public void Insert()
        {
            Validate();
            DALConfigModem.Inserir(pConfigModem);
        }

        /// <summary>Updates the row with its own (unchanged) race and modem.</summary>
        public void Update()
        {
            Update(pConfigModem);
        }

        /// <summary>Writes newValues over the row this BL was built on; its modem may change.</summary>
        public void Update(IConfigModem newValues)
        {
            Check(newValues);
            newValues.ProvaID = pConfigModem.ProvaID;
            DALConfigModem.Actualizar(pConfigModem.DispositivoID, newValues);
        }

        public void Delete()
        {
            DALConfigModem.Apagar(pConfigModem.ProvaID, pConfigModem.DispositivoID);
        }

        public void Validate()
        {
            Check(pConfigModem);
        }

        /// <summary>A row needs a modem and a mode.</summary>
        private static void Check(IConfigModem cm)
        {
            if (cm.DispositivoID <= 0)
                throw new ArgumentException("No modem chosen.", "Modem");
            if (cm.ModoID <= 0)
                throw new ArgumentException("No operating mode chosen.", "Modo");
        }
        #endregion
    }
}
