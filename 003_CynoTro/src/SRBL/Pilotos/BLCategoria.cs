using System;
using System.Collections;
using SRDAL.Pilotos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Interfaces.Piloto;

namespace SRBL.Pilotos
{
    /// <summary>
    /// Business logic of vehicle categories.
    /// </summary>
    public class BLCategoria : IBLCategoria
    {
        #region Fields
        private ICategoria pCategoria;
        #endregion

        #region Constructors
        public BLCategoria() { }

        public BLCategoria(ICategoria categoria)
        {
            pCategoria = categoria;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALCategoria.GetAll();
        }

        public ICategoria GetCategoriaByID(int id)
        {
            return DALCategoria.GetByID(id);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the entity and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALCategoria.Insert(pCategoria);
        }

        public void Update()
        {
            Validate();
            DALCategoria.Update(pCategoria);
        }

        /// <summary>NotDeletedException while the row is still in use.</summary>
        public void Delete()
        {
            DALCategoria.Delete(pCategoria.PK_ID);
        }

        /// <summary>Checks the required fields (no database access).</summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pCategoria.Descricao))
                throw new ArgumentException("A descrição da categoria é obrigatória.", "Categoria");
        }
        #endregion
    }
}
