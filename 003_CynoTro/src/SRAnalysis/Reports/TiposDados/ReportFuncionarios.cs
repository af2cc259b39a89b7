using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the race employees report (Funcionários); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportFuncionarios
    {
        #region Fields
        private string pNome;
        private string pFuncao;
        #endregion

        #region Constructors
        public ReportFuncionarios(string nome, string funcao)
        {
            pNome = nome;
            pFuncao = funcao;
        }
        #endregion

        #region Properties
        public string Nome { get { return pNome; } }
        public string Funcao { get { return pFuncao; } }
        #endregion
    }
}
