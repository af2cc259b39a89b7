using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the teams report (TeamsReport); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportEquipas
    {
        #region Fields
        private string pNome;
        private string pEmpresa;
        #endregion

        #region Constructors
        public ReportEquipas(string nome, string empresa)
        {
            pNome = nome;
            pEmpresa = empresa;
        }
        #endregion

        #region Properties
        public string Nome { get { return pNome; } }
        public string Empresa { get { return pEmpresa; } }
        #endregion
    }
}
