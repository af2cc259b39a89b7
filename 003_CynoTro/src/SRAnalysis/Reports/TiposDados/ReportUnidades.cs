/*
 * Holds one unit as nine strings that the constructor sets once and the get-only properties read.
 * Even settings that look numeric or boolean, such as baudrate, route joining and position
 * deletion, arrive as text, so the row neither converts nor checks them.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the units report (UnitsReport); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportUnidades
    {
        #region Fields
        private string pUnitID;
        private string pDesignacao;
        private string pMarca;
        private string pEstado;
        private string pPassword;
        private string pProtocolo;
        private string pUnirRota;
        private string pApagarPosicoes;
        private string pBaudrate;
        #endregion

        #region Constructors
        /// <summary>
        /// Nine string parameters map in order onto nine fields. Swapping unirRota and
        /// apagarPosicoes, say, compiles and shows each value under the other's column, and null
        /// arguments stay null.
        /// </summary>
        public ReportUnidades(string unitID, string designacao, string marca, string estado, string password, string protocolo, string unirRota, string apagarPosicoes, string baudrate)
        {
            pUnitID = unitID;
            pDesignacao = designacao;
            pMarca = marca;
            pEstado = estado;
            pPassword = password;
            pProtocolo = protocolo;
            pUnirRota = unirRota;
            pApagarPosicoes = apagarPosicoes;
            pBaudrate = baudrate;
        }
        #endregion

        #region Properties
        /// <summary>
        /// UnitID is text, so an ID such as "007" keeps its leading zeros.
        /// </summary>
        public string UnitID { get { return pUnitID; } }
        public string Designacao { get { return pDesignacao; } }
        public string Marca { get { return pMarca; } }
        public string Estado { get { return pEstado; } }
        public string Password { get { return pPassword; } }
        public string Protocolo { get { return pProtocolo; } }
        public string UnirRota { get { return pUnirRota; } }
        public string ApagarPosicoes { get { return pApagarPosicoes; } }
        public string Baudrate { get { return pBaudrate; } }
        #endregion
    }
}
