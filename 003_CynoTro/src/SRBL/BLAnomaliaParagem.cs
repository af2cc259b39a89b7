using System;
using System.Collections;
using SRDAL.Anomalias;
using SRODL.ClassDefinition.Anomalias;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// Stop reports (tickets): read per stage; the one it was built on is inserted when its ticket is printed.
    /// </summary>
    public class BLAnomaliaParagem : IBLAnomaliaParagem
    {
        #region Fields
        private IAnomaliaParagem pAnomalia;
        #endregion

        #region Constructors
        public BLAnomaliaParagem() { }

        /// <summary>Works on the given report (kept by reference; its fields may be set before Insert).</summary>
        public BLAnomaliaParagem(IAnomaliaParagem anomalia)
        {
            pAnomalia = anomalia;
        }
        #endregion

        #region Methods
        public ArrayList GetAnomaliaParagemByProvaID(int provaID, int etapaID)
        {
            return DALAnomaliaParagem.ObterPorEtapa(provaID, etapaID);
        }

        /// <summary>Inserts the report and writes its ticket number into PK_ID.</summary>
        public void Insert()
        {
            Validate();
            pAnomalia.PK_ID = DALAnomaliaParagem.Inserir(pAnomalia);
        }

        /// <summary>A report needs a vehicle.</summary>
        public void Validate()
        {
            if (pAnomalia.VeiculoID <= 0)
                throw new ArgumentException("The report has no vehicle.", "Veiculo");
        }

        /// <summary>Not offered: reports are read per stage and never changed.</summary>
        public ArrayList GetAllObjects() { throw new NotSupportedException(); }
        public void Update() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        #endregion
    }
}
