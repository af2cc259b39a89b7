using System;
using System.Collections;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// Raw survey points of a race: read in recording order; appended one by one while surveying.
    /// </summary>
    public class BLRotaRaw : IBLRotaRaw
    {
        #region Fields
        private IRotaRaw pRotaRaw;
        #endregion

        #region Constructors
        public BLRotaRaw() { }

        /// <summary>Works on the given point (kept by reference).</summary>
        public BLRotaRaw(IRotaRaw rotaRaw)
        {
            pRotaRaw = rotaRaw;
        }
        #endregion

        #region Methods
        public ArrayList GetRotaRawByProvaID(int provaID)
        {
            return DALRotaRaw.ObterPorProva(provaID);
        }

        /// <summary>Appends the point; its PosicaoID becomes its row id.</summary>
        public void Insert()
        {
            pRotaRaw.PosicaoID = DALRotaRaw.Inserir(pRotaRaw);
        }

        public void Validate() { }

        /// <summary>Not offered: raw points are read per race and only appended.</summary>
        public ArrayList GetAllObjects() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        #endregion
    }
}
