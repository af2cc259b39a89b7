using System;
using System.Collections;
using SRDAL.Logs;
using SRODL.ClassDefinition.Logs;
using SRODL.Enums;
using SRODL.Interfaces;

namespace SRBL
{
    /// <summary>
    /// The communication log of a stage: the windows page through it by id; the engine writes a row
    /// per communication and completes it when the exchange ends.
    /// </summary>
    public class BLLogComunicacao : IBLLogComunicacao
    {
        #region Fields
        private ILogComunicacao pLog;
        #endregion

        #region Constructors
        public BLLogComunicacao() { }

        /// <summary>Works on the given row (kept by reference).</summary>
        public BLLogComunicacao(ILogComunicacao log)
        {
            pLog = log;
        }
        #endregion

        #region Methods
        public int GetLastIDLogComunicacao(int provaID, int etapaID)
        {
            return DALLogComunicacao.ObterUltimoID(provaID, etapaID, -1);
        }

        public int GetLastIDLogComunicacaoByTipo(int provaID, int etapaID, TipoComandoEnum tipo)
        {
            return DALLogComunicacao.ObterUltimoID(provaID, etapaID, (int)tipo);
        }

        public ArrayList GetLogComunicacaoByLastIDs(int provaID, int etapaID, int fromID, int maxRows)
        {
            return DALLogComunicacao.ObterDesde(provaID, etapaID, fromID, maxRows, -1);
        }

        public ArrayList GetLogComunicacaoByTipo(int provaID, int etapaID, int fromID, int maxRows, TipoComandoEnum tipo)
        {
            return DALLogComunicacao.ObterDesde(provaID, etapaID, fromID, maxRows, (int)tipo);
        }

        /// <summary>Stores the row and writes its new id into PK_ID.</summary>
        public void Insert()
        {
            pLog.PK_ID = DALLogComunicacao.Inserir(pLog);
        }

        /// <summary>Completes the row (DataFim, ComandoRecebido, Sucesso).</summary>
        public void Update()
        {
            DALLogComunicacao.Actualizar(pLog);
        }

        public void Validate() { }

        /// <summary>Not offered: the log is read per stage and never deleted by the program.</summary>
        public ArrayList GetAllObjects() { throw new NotSupportedException(); }
        public void Delete() { throw new NotSupportedException(); }
        #endregion
    }
}
