/*
 * Wraps one device mark for checking and saving, and reads marks through DALMarca. The mark given
 * to the constructor is checked before every insert or update. Insert stores the returned key in
 * PK_ID; Delete uses only that key.
 */
using System;
using System.Collections;
using SRDAL.Dispositivos;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Interfaces.Dispositivos;

namespace SRBL.Dispositivos
{
    /// <summary>
    /// Business logic of the device marks.
    /// </summary>
    public class BLMarca : IBLMarca
    {
        #region Fields
        private IMarca pMarca;
        #endregion

        #region Constructors
        public BLMarca() { }

        public BLMarca(IMarca marca)
        {
            pMarca = marca;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALMarca.GetAll();
        }

        public IMarca GetMarcaByID(int marcaID)
        {
            return DALMarca.GetByID(marcaID);
        }

        public void Insert()
        {
            Validate();
            pMarca.PK_ID = DALMarca.Add(pMarca);
        }

        public void Update()
        {
            Validate();
            DALMarca.Save(pMarca);
        }

        public void Delete()
        {
            DALMarca.Remove(pMarca.PK_ID);
        }

        public void Validate()
        {
            // A null, empty or whitespace-only MarcaValue is rejected before any database call.
            if (String.IsNullOrWhiteSpace(pMarca.MarcaValue))
                throw new ArgumentException("A marca tem de ter nome.", "Nome");
        }
        #endregion
    }
}
