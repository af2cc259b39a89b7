/*
 * Wraps one data logger for checking and saving, and reads loggers through DALDataLogger. Insert
 * and InsertWithCards both check the logger, then hand it to the data layer and store the returned
 * key in PK_ID. Update saves only the logger, without card links.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SRDAL.Dispositivos;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Interfaces.Dispositivos;

namespace SRBL.Dispositivos
{
    /// <summary>
    /// Business logic of the data loggers.
    /// </summary>
    public class BLDataLogger : IBLDataLogger
    {
        #region Fields
        private IDataLogger pDataLogger;
        #endregion

        #region Constructors
        public BLDataLogger() { }

        public BLDataLogger(IDataLogger dataLogger)
        {
            pDataLogger = dataLogger;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALDataLogger.GetAll();
        }

        public void Insert()
        {
            // A plain insert is an insert with a null card list.
            InsertWithCards(null);
        }

        /// <summary>Inserts the logger and its SIM card links (which get its new id) together.</summary>
        public void InsertWithCards(List<ICartaoGrupo> cards)
        {
            Validate();
            pDataLogger.PK_ID = DALDataLogger.Add(pDataLogger, cards);
        }

        public void Update()
        {
            Validate();
            DALDataLogger.Save(pDataLogger);
        }

        public void Delete()
        {
            // Deletion goes through DALDispositivo by id rather than through DALDataLogger.
            DALDispositivo.Remove(pDataLogger.PK_ID);
        }

        /// <summary>
        /// The name must be non-blank, and the mark and protocol ids must both be above zero,
        /// checked in that order.
        /// </summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pDataLogger.Designacao))
                throw new ArgumentException("O datalogger tem de ter nome.", "Nome");
            if (pDataLogger.MarcaID <= 0)
                throw new ArgumentException("O datalogger tem de ter marca.", "Marca");
            if (pDataLogger.ProtocoloID <= 0)
                throw new ArgumentException("O datalogger tem de ter protocolo.", "Protocolo");
        }
        #endregion
    }
}
