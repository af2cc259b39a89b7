/*
 * Wraps the vehicle data-access calls around one vehicle object kept by reference, running
 * Validate before each insert or update. Because the number is also the key, the private helpers
 * track the number the row was stored under, so Update and Delete reach that row even after PK_ID
 * is edited, and refresh it after each successful write.
 */
using System;
using System.Collections;
using SRDAL.Pilotos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Interfaces.Piloto;

namespace SRBL.Pilotos
{
    /// <summary>
    /// Business logic of vehicles. The vehicle number (PK_ID) may be changed before Update: the row is found
    /// by the number the vehicle was loaded with.
    /// </summary>
    public class BLVeiculo : IBLVeiculo
    {
        #region Fields
        private IVeiculo pVeiculo;
        #endregion

        #region Constructors
        public BLVeiculo() { }

        public BLVeiculo(IVeiculo veiculo)
        {
            pVeiculo = veiculo;
        }
        #endregion

        #region Queries
        public ArrayList GetAllObjects()
        {
            return DALVeiculo.GetAll();
        }

        public IVeiculo GetVeiculoByID(int veiculoID)
        {
            return DALVeiculo.GetByID(veiculoID);
        }

        public ArrayList GetVeiculosNotInProva(int provaID)
        {
            // int.MinValue is passed as the vehicle to keep, a number no vehicle passing Validate
            // can have.
            return DALVeiculo.GetNotInProva(provaID, int.MinValue);
        }

        public ArrayList GetVeiculosNotInProva(int provaID, int veiculoIDToKeep)
        {
            return DALVeiculo.GetNotInProva(provaID, veiculoIDToKeep);
        }
        #endregion

        #region IBLStructure
        public void Insert()
        {
            Validate();
            DALVeiculo.Insert(pVeiculo);
            // Records the inserted number as the stored one, so a later renumbering on the same
            // object still finds this row.
            SetOriginal();
        }

        public void Update()
        {
            Validate();
            DALVeiculo.Update(pVeiculo, OriginalID());
            // After an update from 12 to 15, OriginalID becomes 15, so a second Update looks for
            // row 15 rather than the gone 12.
            SetOriginal();
        }

        /// <summary>NotDeletedException while the vehicle is used (participations, deposits).</summary>
        public void Delete()
        {
            // Uses the stored number, so a number edited but not yet saved still deletes the row
            // it was loaded as.
            DALVeiculo.Delete(OriginalID());
        }

        /// <summary>Number, mark and category are required.</summary>
        public void Validate()
        {
            // The number is entered rather than generated, so it must be checked here along with
            // the two references.
            if (pVeiculo.PK_ID <= 0)
                throw new ArgumentException("O número do veículo tem de ser positivo.", "Número");
            if (pVeiculo.Marca <= 0)
                throw new ArgumentException("A marca do veículo é obrigatória.", "Marca");
            if (pVeiculo.Categoria <= 0)
                throw new ArgumentException("A categoria do veículo é obrigatória.", "Categoria");
        }
        #endregion

        #region Private Methods
        /// <summary>The number the vehicle has in the database.</summary>
        private int OriginalID()
        {
            Veiculo v = pVeiculo as Veiculo;
            // Objects that are not a Veiculo, or whose OriginalID was never set (0), fall back to
            // the current PK_ID.
            return v != null && v.OriginalID > 0 ? v.OriginalID : pVeiculo.PK_ID;
        }

        private void SetOriginal()
        {
            Veiculo v = pVeiculo as Veiculo;
            if (v != null)
                v.OriginalID = v.PK_ID;
        }
        #endregion
    }
}
