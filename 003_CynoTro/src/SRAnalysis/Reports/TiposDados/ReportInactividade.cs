using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the ongoing race no-response report (xmlInactividade); the time is in minutes; FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportInactividade
    {
        #region Fields
        private int pVeiculo;
        private double pTempoSemResposta;
        #endregion

        #region Constructors
        public ReportInactividade(int veiculo, double tempoSemResposta)
        {
            pVeiculo = veiculo;
            pTempoSemResposta = tempoSemResposta;
        }
        #endregion

        #region Properties
        public int Veiculo { get { return pVeiculo; } }
        public double TempoSemResposta { get { return pTempoSemResposta; } }
        #endregion
    }
}
