/*
 * Lists the reports as an enumeration and maps each one to the title FrmGlobalReports uses for its
 * window, title label and printout.
 */
using System;
using System.Collections.Generic;

namespace SRAnalysis.Reports
{
    /// <summary>
    /// The reports the program offers (ReportFiles) and the title each one is shown and printed with.
    /// The rows of each report are objects of the SRAnalysis.Reports.TiposDados type its caller builds.
    /// </summary>
    public static class ReportFactory
    {
        #region Enumerations
        /// <summary>
        /// The reports; each caller pairs one with its TiposDados row type.
        /// </summary>
        public enum ReportFiles
        {
            /// <summary>
            /// No values are assigned, so members are numbered from zero in declaration order:
            /// Alertas is 0 and xmlParticipantes is 29. Inserting or reordering members shifts the
            /// numbers of those that follow.
            /// </summary>
            Alertas,
            Cartao_SIM,
            ChecksList,
            CommandReport,
            ConfigCommandsReport,
            ConfigReport,
            Contactos,
            Funcionários,
            ListReportDataloggers,
            ListaCategorias,
            ListaEtapasProva,
            MarcasAdicionadas,
            ModemsProva,
            ParagemGestor,
            ParticipantesProva,
            ProtocolReport,
            Protocolos,
            REPORT_SIM_CARD_STATUS,
            ReceiptReport,
            RelatorioBancos,
            RelatorioRecursosHumanos,
            ReportPilotos,
            ReportProvas,
            TeamsReport,
            UnitsReport,
            VehiclesReport,
            rptMarcas,
            xmlInactividade,
            xmlParagensPrntScreen,
            xmlParticipantes
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Holds one entry for each of the thirty members. Two pairs share a title: ProtocolReport
        /// and Protocolos, and ParticipantesProva and xmlParticipantes. A new enum member needs its
        /// own entry here.
        /// </summary>
        private static readonly Dictionary<ReportFiles, string> pTitles = new Dictionary<ReportFiles, string>
        {
            { ReportFiles.Alertas, "Lista de Alertas" },
            { ReportFiles.Cartao_SIM, "Lista de Cartões SIM" },
            { ReportFiles.ChecksList, "Lista de Cheques" },
            { ReportFiles.CommandReport, "Lista de Comandos" },
            { ReportFiles.ConfigCommandsReport, "Lista de Comandos da Configuração" },
            { ReportFiles.ConfigReport, "Lista de Configurações" },
            { ReportFiles.Contactos, "Lista de Contactos" },
            { ReportFiles.Funcionários, "Lista de Funcionários" },
            { ReportFiles.ListReportDataloggers, "Lista de Data Loggers" },
            { ReportFiles.ListaCategorias, "Lista de Categorias" },
            { ReportFiles.ListaEtapasProva, "Lista de Etapas" },
            { ReportFiles.MarcasAdicionadas, "Lista de Marcas de Veículos" },
            { ReportFiles.ModemsProva, "Lista de Modems" },
            { ReportFiles.ParagemGestor, "Relatórios de Paragem" },
            { ReportFiles.ParticipantesProva, "Lista de Participantes" },
            { ReportFiles.ProtocolReport, "Lista de Protocolos" },
            { ReportFiles.Protocolos, "Lista de Protocolos" },
            { ReportFiles.REPORT_SIM_CARD_STATUS, "Lista de Estados de Cartões SIM" },
            { ReportFiles.ReceiptReport, "Lista de Recibos" },
            { ReportFiles.RelatorioBancos, "Lista de Bancos" },
            { ReportFiles.RelatorioRecursosHumanos, "Lista de Recursos Humanos" },
            { ReportFiles.ReportPilotos, "Lista de Pilotos" },
            { ReportFiles.ReportProvas, "Lista de Provas" },
            { ReportFiles.TeamsReport, "Lista de Equipas" },
            { ReportFiles.UnitsReport, "Lista de Unidades" },
            { ReportFiles.VehiclesReport, "Lista de Veículos" },
            { ReportFiles.rptMarcas, "Lista de Marcas" },
            { ReportFiles.xmlInactividade, "Participantes Sem Resposta" },
            { ReportFiles.xmlParagensPrntScreen, "Participantes Parados" },
            { ReportFiles.xmlParticipantes, "Lista de Participantes" }
        };
        #endregion

        #region Methods
        /// <summary>
        /// The title of a report.
        /// </summary>
        public static string GetTitle(ReportFiles report)
        {
            // The dictionary indexer throws KeyNotFoundException for a value with no entry, such
            // as an integer cast to ReportFiles outside the defined members. FrmGlobalReports
            // calls this in its constructor, so such a value stops the window from being built.
            return pTitles[report];
        }
        #endregion
    }
}
