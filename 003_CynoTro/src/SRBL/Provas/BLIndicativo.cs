using System;
using System.Collections;
using SRDAL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;

namespace SRBL.Provas
{
    /// <summary>
    /// Business rules of country dialling codes: reads them and writes the one it was built on.
    /// </summary>
    public class BLIndicativo : IBLIndicativo
    {
        #region Fields
        private IIndicativo pIndicativo;
        #endregion

        #region Constructors
        public BLIndicativo() { }

        /// <summary>Works on the given code (kept by reference).</summary>
        public BLIndicativo(IIndicativo indicativo)
        {
            pIndicativo = indicativo;
        }
        #endregion

        #region Methods
        /// <summary>All rows (IIndicativo).</summary>
        public ArrayList GetAllObjects()
        {
            return DALIndicativo.ObterTodos();
        }

        public IIndicativo GetIndicativoByID(int id)
        {
            return DALIndicativo.ObterPorID(id);
        }

        /// <summary>Inserts the code and writes its new id into PK_ID.</summary>
        public void Insert()
        {
            Validate();
            pIndicativo.PK_ID = DALIndicativo.Inserir(pIndicativo);
        }

        public void Update()
        {
            Validate();
            DALIndicativo.Actualizar(pIndicativo);
        }

        public void Delete()
        {
            DALIndicativo.Apagar(pIndicativo.PK_ID);
        }

        /// <summary>A dialling code needs its digits and its country.</summary>
        public void Validate()
        {
            if (String.IsNullOrEmpty(pIndicativo.Codigo) || pIndicativo.Codigo.Trim().Length == 0)
                throw new ArgumentException("The code is empty.", "Indicativo");
            if (String.IsNullOrEmpty(pIndicativo.Pais) || pIndicativo.Pais.Trim().Length == 0)
                throw new ArgumentException("The country is empty.", "País");
        }
        #endregion
    }
}
