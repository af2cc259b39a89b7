// Stand-in for the ticket printer device (an Epson TM-T88IV receipt printer), which is not available here.
// When the TicketPrinters setting names the stand-in printer "CynoTroTicketFile", the program's printer class
// (PrinterSupport.EpsonTMT88IV) hands each ticket's text to this class, which appends it to a text file:
// the path in the environment variable CYNOTRO_TICKET_FILE, or else tickets.txt beside the program.
using System;
using System.IO;
using System.Text;

namespace TicketPrinterStandIn
{
    /// <summary>
    /// The stand-in ticket printer: each printed ticket is appended to a text file.
    /// </summary>
    public static class TicketFilePrinter
    {
        /// <summary>The printer name that selects the stand-in.</summary>
        public const string PrinterName = "CynoTroTicketFile";

        /// <summary>The environment variable that names the output file.</summary>
        public const string FileVariable = "CYNOTRO_TICKET_FILE";

        private static readonly object pLock = new object();

        /// <summary>The output file: CYNOTRO_TICKET_FILE, or tickets.txt beside the program.</summary>
        public static string OutputPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable(FileVariable);
                return String.IsNullOrEmpty(path) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tickets.txt") : path;
            }
        }

        /// <summary>
        /// "Prints" a ticket: appends its text, then a cut line, to the output file.
        /// </summary>
        public static void Print(string text)
        {
            lock (pLock)
            {
                File.AppendAllText(OutputPath, text + "----------------- corte ------------------" + Environment.NewLine, new UTF8Encoding(false));
            }
        }
    }
}
