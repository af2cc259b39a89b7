using System;
using System.Collections;
using SRDAL.Rotas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;

namespace SRBL.Rotas
{
    /// <summary>
    /// Landmarks of a stage: read by stage, saved as a whole with BulkInsert or one by one.
    /// </summary>
    public class BLMarco : IBLMarco
    {
        #region Fields
        private IMarco pMarco;
        #endregion

        #region Constructors
        public BLMarco() { }

        /// <summary>Works on the given landmark (kept by reference; ProvaID/EtapaID may be set before Insert).</summary>
        public BLMarco(IMarco marco)
        {
            pMarco = marco;
        }
        #endregion

        #region Methods
        public ArrayList GetMarcosByProvaID(int provaID, int etapaID)
        {
            return DALMarco.ObterPorEtapa(provaID, etapaID);
        }

        public IMarco GetMarcosByProvaIDAndMarcoID(int provaID, int etapaID, int marcoID)
        {
            return DALMarco.ObterPorID(provaID, etapaID, marcoID);
        }

        /// <summary>Checks every landmark, then replaces the stage's landmarks with them (numbers kept).</summary>
        public void BulkInsert(int provaID, int etapaID, ArrayList marcos)
        {
            foreach (IMarco m in marcos)
            {
                Check(m);
                m.ProvaID = provaID;
                m.EtapaID = etapaID;
            }
            DALMarco.Substituir(provaID, etapaID, marcos);
        }

        /// <summary>Not offered: landmarks are read per stage.</summary>
        public ArrayList GetAllObjects()
        {
            throw new NotSupportedException();
        }

        public void Insert()
        {
            Validate();
            DALMarco.Inserir(pMarco);
        }

        public void Update()
        {
            Validate();
            DALMarco.Actualizar(pMarco);
        }

        public void Delete()
        {
            DALMarco.Apagar(pMarco.ProvaID, pMarco.EtapaID, pMarco.MarcoID);
        }

        public void Validate()
        {
            Check(pMarco);
        }

        /// <summary>A landmark needs a name and an image group.</summary>
        private static void Check(IMarco m)
        {
            if (String.IsNullOrEmpty(m.Label) || m.Label.Trim().Length == 0)
                throw new ArgumentException("The landmark has no name.", "Nome");
            if (m.GrupoImagemID <= 0)
                throw new ArgumentException("The landmark has no image group.", "Grupo de Imagem");
        }
        #endregion
    }
}
