/*
 * Carries one row of the communication log, with every property a plain read-write field and no
 * checks or conversions. A fresh instance has PK_ID, ProvaID, EtapaID and both type ids at 0,
 * VeiculoID at int.MinValue, both dates at DateTime.MinValue, empty strings and Sucesso false.
 */
using System;

namespace SRODL.ClassDefinition.Logs
{
    /// <summary>
    /// One communication with a unit (written by the engine): channel, command type, times, number, text sent and received, success.
    /// </summary>
    public class LogComunicacao : ILogComunicacao
    {
        #region Fields
        private int pPK_ID;
        private int pProvaID;
        private int pEtapaID;
        /// <summary>
        /// int.MinValue falls under the interface's "&lt;= 0 when none" rule, so a log with no
        /// vehicle needs no extra step.
        /// </summary>
        private int pVeiculoID = int.MinValue;
        private int pTipoComunicacaoID;
        private int pTipoComandoID;
        private DateTime pDataInicio;
        /// <summary>
        /// Left at default(DateTime), which is DateTime.MinValue, so a new log reads as not
        /// finished until DataFim is set.
        /// </summary>
        private DateTime pDataFim;
        private string pNumTelefone = "";
        private string pComandoEnviado = "";
        private string pComandoRecebido = "";
        private bool pSucesso;
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public LogComunicacao() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int EtapaID { get { return pEtapaID; } set { pEtapaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public int TipoComunicacaoID { get { return pTipoComunicacaoID; } set { pTipoComunicacaoID = value; } }
        public int TipoComandoID { get { return pTipoComandoID; } set { pTipoComandoID = value; } }
        public DateTime DataInicio { get { return pDataInicio; } set { pDataInicio = value; } }
        public DateTime DataFim { get { return pDataFim; } set { pDataFim = value; } }
        public string NumTelefone { get { return pNumTelefone; } set { pNumTelefone = value; } }
        public string ComandoEnviado { get { return pComandoEnviado; } set { pComandoEnviado = value; } }
        public string ComandoRecebido { get { return pComandoRecebido; } set { pComandoRecebido = value; } }
        public bool Sucesso { get { return pSucesso; } set { pSucesso = value; } }
        #endregion
    }
}
