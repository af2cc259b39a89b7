using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the contacts report (Contactos); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportContactos
    {
        #region Fields
        private string pValor;
        private string pTipo;
        #endregion

        #region Constructors
        public ReportContactos(string valor, string tipo)
        {
            pValor = valor;
            pTipo = tipo;
        }
        #endregion

        #region Properties
        public string Valor { get { return pValor; } }
        public string Tipo { get { return pTipo; } }
        #endregion
    }
}
