using System;
using System.Collections;
using SRDAL.Pilotos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Interfaces.Piloto;

namespace SRBL.Pilotos
{
    /// <summary>
    /// Business logic of vehicle marks.
    /// </summary>
    public class BLMarcaVeiculo : IBLMarcaVeiculo
    {
        #region Fields
        private IMarcaVeiculo pMarcaVeiculo;
        #endregion

        #region Constructors
        public BLMarcaVeiculo() { }

        public BLMarcaVeiculo(IMarcaVeiculo marcaVeiculo)
        {
            pMarcaVeiculo = marcaVeiculo;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALMarcaVeiculo.GetAll();
        }

        public IMarcaVeiculo GetMarcaVeiculoByID(int id)
        {
            return DALMarcaVeiculo.GetByID(id);
        }
        #endregion

        #region IBLStructure
        /// <summary>Inserts the entity and writes its new id into it.</summary>
        public void Insert()
        {
            Validate();
            DALMarcaVeiculo.Insert(pMarcaVeiculo);
        }

        public void Update()
        {
            Validate();
            DALMarcaVeiculo.Update(pMarcaVeiculo);
        }

        /// <summary>NotDeletedException while the row is still in use.</summary>
        public void Delete()
        {
            DALMarcaVeiculo.Delete(pMarcaVeiculo.PK_ID);
        }

        /// <summary>Checks the required fields (no database access).</summary>
        public void Validate()
        {
            if (String.IsNullOrWhiteSpace(pMarcaVeiculo.MarcaValue))
                throw new ArgumentException("O nome da marca é obrigatório.", "Marca");
        }
        #endregion
    }
}
