using System;
using System.Collections;
using SRDAL.Pilotos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Interfaces.Piloto;

namespace SRBL.Pilotos
{
    /// <summary>
    /// Business logic of pilots: queries, and the writes of the pilot it was built on.
    /// </summary>
    public class BLPiloto : IBLPiloto
    {
        #region Fields
        private IPiloto pPiloto;
        #endregion

        #region Constructors
        public BLPiloto() { }

        public BLPiloto(IPiloto piloto)
        {
            pPiloto = piloto;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALPiloto.GetAll();
        }

        public IPiloto GetPilotoByID(int pilotoID)
        {
            return DALPiloto.GetByID(pilotoID);
        }

        public ArrayList GetPilotosNotInProva(int provaID)
        {
            return DALPiloto.GetNotInProva(provaID, int.MinValue);
        }

        public ArrayList GetPilotosNotInProva(int provaID, int pilotoIDToKeep)
        {
            return DALPiloto.GetNotInProva(provaID, pilotoIDToKeep);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the pilot and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALPiloto.Insert(pPiloto);
        }

        public void Update()
        {
            Validate();
            DALPiloto.Update(pPiloto);
        }

        /// <summary>Deletes the pilot and its contacts; NotDeletedException while it has participations.</summary>
        public void Delete()
        {
            DALPiloto.Delete(pPiloto.PK_ID);
        }

        /// <summary>The name is required.</summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pPiloto.Nome))
                throw new ArgumentException("O nome do piloto é obrigatório.", "Nome");
        }
        #endregion
    }
}
