using System;
using System.Collections;
using SRDAL.Pilotos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Interfaces.Piloto;

namespace SRBL.Pilotos
{
    /// <summary>
    /// Business logic of teams.
    /// </summary>
    public class BLEquipa : IBLEquipa
    {
        #region Fields
        private IEquipa pEquipa;
        #endregion

        #region Constructors
        public BLEquipa() { }

        public BLEquipa(IEquipa equipa)
        {
            pEquipa = equipa;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALEquipa.GetAll();
        }

        public IEquipa GetEquipaByID(int id)
        {
            return DALEquipa.GetByID(id);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the entity and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALEquipa.Insert(pEquipa);
        }

        public void Update()
        {
            Validate();
            DALEquipa.Update(pEquipa);
        }

        /// <summary>NotDeletedException while the row is still in use.</summary>
        public void Delete()
        {
            DALEquipa.Delete(pEquipa.PK_ID);
        }

        /// <summary>Checks the required fields (no database access).</summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pEquipa.Nome))
                throw new ArgumentException("O nome da equipa é obrigatório.", "Nome");
        }
        #endregion
    }
}
