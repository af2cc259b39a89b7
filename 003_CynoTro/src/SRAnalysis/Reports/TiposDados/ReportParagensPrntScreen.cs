using System;

namespace SRAnalysis.Reports.TiposDados
{
    /// <summary>
    /// A row of the ongoing race stops report (xmlParagensPrntScreen); FrmGlobalReports shows the properties as columns, in this order.
    /// </summary>
    public class ReportParagensPrntScreen
    {
        #region Fields
        private int pVeiculo;
        private DateTime pDataUltimaPosicao;
        private int pParadoConsecutivamente;
        #endregion

        #region Constructors
        public ReportParagensPrntScreen(int veiculo, DateTime dataUltimaPosicao, int paradoConsecutivamente)
        {
            pVeiculo = veiculo;
            pDataUltimaPosicao = dataUltimaPosicao;
            pParadoConsecutivamente = paradoConsecutivamente;
        }
        #endregion

        #region Properties
        public int Veiculo { get { return pVeiculo; } }
        public DateTime DataUltimaPosicao { get { return pDataUltimaPosicao; } }
        public int ParadoConsecutivamente { get { return pParadoConsecutivamente; } }
        #endregion
    }
}
