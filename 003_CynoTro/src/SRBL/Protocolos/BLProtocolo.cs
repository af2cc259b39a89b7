/*
 * Holds one protocol by reference and sends reads and writes for it to the data layer. Insert and
 * Update call Validate first, so a protocol whose name is empty or whitespace never reaches the
 * database.
 */
using System;
using System.Collections;
using SRDAL.Protocolos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces.Protocolos;

namespace SRBL.Protocolos
{
    /// <summary>
    /// Business logic of the protocols.
    /// </summary>
    public class BLProtocolo : IBLProtocolo
    {
        #region Fields
        private IProtocolo pProtocolo;
        #endregion

        #region Constructors
        public BLProtocolo() { }

        public BLProtocolo(IProtocolo protocolo)
        {
            pProtocolo = protocolo;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALProtocolo.GetAll();
        }

        public IProtocolo GetProtocoloByID(int protocoloID)
        {
            return DALProtocolo.GetByID(protocoloID);
        }

        public void Insert()
        {
            Validate();
            // The id returned by Add is written back into the held object, so a later Update or
            // Delete on this same instance targets the new row.
            pProtocolo.PK_ID = DALProtocolo.Add(pProtocolo);
        }

        public void Update()
        {
            Validate();
            DALProtocolo.Save(pProtocolo);
        }

        /// <summary>Deletes the protocol with its commands and alerts; NotDeletedException while units, loggers or lists use it.</summary>
        public void Delete()
        {
            DALProtocolo.Remove(pProtocolo.PK_ID);
        }

        public void Validate()
        {
            // Whitespace-only names fail too, since IsNullOrWhiteSpace covers null, empty and
            // blank text.
            if (String.IsNullOrWhiteSpace(pProtocolo.Designacao))
                throw new ArgumentException("O protocolo tem de ter nome.", "Nome");
        }
        #endregion
    }
}
