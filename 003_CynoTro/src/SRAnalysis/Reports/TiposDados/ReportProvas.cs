/*
 * Holds one race as seven strings that the constructor sets once and the get-only properties read
 * back. Every value, including the GMT offset and the deposit, is already text, so the row does no
 * arithmetic or formatting.
 */
using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the races report (ReportProvas); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportProvas
    {
        #region Fields
        private string pNome;
        private string pLocalizacao;
        private string pOrganizador;
        private string pGMT;
        private string pGrupoSIM;
        private string pCaucao;
        private string pEstado;
        #endregion

        #region Constructors
        /// <summary>
        /// Arguments map one-to-one onto fields with no checks. All are strings, so a swapped pair
        /// such as gmt and grupoSIM still compiles and lands in the wrong column.
        /// </summary>
        public ReportProvas(string nome, string localizacao, string organizador, string gmt, string grupoSIM, string caucao, string estado)
        {
            pNome = nome;
            pLocalizacao = localizacao;
            pOrganizador = organizador;
            pGMT = gmt;
            pGrupoSIM = grupoSIM;
            pCaucao = caucao;
            pEstado = estado;
        }
        #endregion

        #region Properties
        public string Nome { get { return pNome; } }
        public string Localizacao { get { return pLocalizacao; } }
        public string Organizador { get { return pOrganizador; } }
        public string GMT { get { return pGMT; } }
        public string GrupoSIM { get { return pGrupoSIM; } }
        public string Caucao { get { return pCaucao; } }
        public string Estado { get { return pEstado; } }
        #endregion
    }
}
