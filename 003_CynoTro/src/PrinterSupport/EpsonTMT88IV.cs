using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using TicketPrinterStandIn;

namespace PrinterSupport
{
    /// <summary>
    /// The Epson TM-T88IV ticket printer (80 mm roll, 42 columns): builds the text of a pledge receipt
    /// or a stop ticket and prints it on the Windows printer named DevicePrinterName through
    /// System.Drawing.Printing (the logo image on top, then the text in a fixed-width font). When
    /// DevicePrinterName names the stand-in printer (TicketFilePrinter.PrinterName) the text goes to
    /// the stand-in's file instead.
    /// </summary>
    public class EpsonTMT88IV
    {
        #region Constants
        /// <summary>Characters per line (font A on 80 mm paper).</summary>
        public const int Columns = 42;
        private const string LogoNote = "[Logo: ";
        #endregion

        #region Attributes
        private string pDevicePrinterName = "";
        #endregion

        #region Properties
        /// <summary>
        /// The Windows printer the tickets are printed on.
        /// </summary>
        public string DevicePrinterName
        {
            get { return pDevicePrinterName; }
            set { pDevicePrinterName = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Prints the receipt of a pledge (caução); firstCopy is the participant's original, otherwise
        /// the duplicate. paymentLines holds [cheque number, bank name] or [cash amount].
        /// </summary>
        public void PrintReceipt(string logoPath, string raceName, bool firstCopy, string pledgeNo, string vehicleId, string unitName, string amount, ArrayList paymentLines, string contact, string date)
        {
            Print(logoPath, GetReceiptText(logoPath, raceName, firstCopy, pledgeNo, vehicleId, unitName, amount, paymentLines, contact, date));
        }

        /// <summary>
        /// Prints a stop ticket; the coordinates are written in decimal degrees or in degrees, minutes
        /// and seconds, longitude first when reverseCoords, and right-aligned when alignCoords.
        /// </summary>
        public void PrintTicket(string logoPath, string race, string vehicle, string date, double latitude, double longitude, string obs, string ticketNo, string pilot, bool reverseCoords, bool decimalDegrees, bool alignCoords)
        {
            Print(logoPath, GetTicketText(logoPath, race, vehicle, date, latitude, longitude, obs, ticketNo, pilot, reverseCoords, decimalDegrees, alignCoords));
        }

        /// <summary>
        /// The text lines of a pledge receipt, as printed.
        /// </summary>
        public string GetReceiptText(string logoPath, string raceName, bool firstCopy, string pledgeNo, string vehicleId, string unitName, string amount, ArrayList paymentLines, string contact, string date)
        {
            StringBuilder sb = Header(logoPath, "RECIBO DE CAUÇÃO");
            AppendLine(sb, Center(firstCopy ? "Original" : "Duplicado"));
            AppendLine(sb, new string('=', Columns));
            Field(sb, "Prova", raceName);
            Field(sb, "Caução Nº", pledgeNo);
            Field(sb, "Veículo", vehicleId);
            Field(sb, "Unidade", unitName);
            Field(sb, "Valor", amount);
            if (paymentLines != null && paymentLines.Count >= 2)
            {
                Field(sb, "Cheque Nº", Convert.ToString(paymentLines[0]));
                Field(sb, "Banco", Convert.ToString(paymentLines[1]));
            }
            else if (paymentLines != null && paymentLines.Count == 1)
            {
                Field(sb, "Numerário", Convert.ToString(paymentLines[0]));
            }
            Field(sb, "Contacto", contact);
            Field(sb, "Data", date);
            AppendLine(sb, new string('=', Columns));
            return sb.ToString();
        }

        /// <summary>
        /// The text lines of a stop ticket, as printed.
        /// </summary>
        public string GetTicketText(string logoPath, string race, string vehicle, string date, double latitude, double longitude, string obs, string ticketNo, string pilot, bool reverseCoords, bool decimalDegrees, bool alignCoords)
        {
            StringBuilder sb = Header(logoPath, "RELATÓRIO DE PARAGEM");
            AppendLine(sb, new string('=', Columns));
            Field(sb, "Ticket Nº", ticketNo);
            Field(sb, "Prova", race);
            Field(sb, "Veículo", vehicle);
            Field(sb, "Piloto", pilot);
            Field(sb, "Data", date);

            string[] labels = { "Latitude", "Longitude" };
            string[] values = { FormatCoordinate(latitude, true, decimalDegrees), FormatCoordinate(longitude, false, decimalDegrees) };
            for (int n = 0; n < 2; n++)
            {
                int i = reverseCoords ? 1 - n : n;
                if (alignCoords)
                {
                    string label = (labels[i] + ":").PadRight("Longitude:".Length);
                    AppendLine(sb, label + values[i].PadLeft(Columns - label.Length));
                }
                else
                {
                    Field(sb, labels[i], values[i]);
                }
            }

            Field(sb, "Observações", obs);
            AppendLine(sb, new string('=', Columns));
            return sb.ToString();
        }

        /// <summary>
        /// A coordinate in decimal degrees ("41.150000") or in degrees, minutes and seconds with the
        /// hemisphere (41°09'00.00"N, 8°36'40.44"W).
        /// </summary>
        public static string FormatCoordinate(double value, bool latitude, bool decimalDegrees)
        {
            if (decimalDegrees)
            {
                return value.ToString("0.000000", CultureInfo.InvariantCulture);
            }

            char hemisphere = latitude ? (value < 0 ? 'S' : 'N') : (value < 0 ? 'W' : 'E');
            // Rounded to hundredths of a second first, so 59.999" carries into the minutes.
            long hundredths = (long)Math.Round(Math.Abs(value) * 360000);
            long degrees = hundredths / 360000;
            long minutes = hundredths % 360000 / 6000;
            double seconds = hundredths % 6000 / 100.0;
            return String.Format(CultureInfo.InvariantCulture, "{0}°{1:00}'{2:00.00}\"{3}", degrees, minutes, seconds, hemisphere);
        }
        #endregion

        #region Private Methods
        private static StringBuilder Header(string logoPath, string title)
        {
            StringBuilder sb = new StringBuilder();
            if (!String.IsNullOrEmpty(logoPath))
            {
                AppendLine(sb, LogoNote + logoPath + "]");
            }
            AppendLine(sb, Center(title));
            return sb;
        }

        private static string Center(string text)
        {
            return text.Length >= Columns ? text : new string(' ', (Columns - text.Length) / 2) + text;
        }

        /// <summary>
        /// "Label: value", broken into lines of at most Columns characters.
        /// </summary>
        private static void Field(StringBuilder sb, string label, string value)
        {
            string line = label + ": " + (value ?? "");
            while (line.Length > Columns)
            {
                // Broken at the last space that fits, or mid-word when a word fills the line.
                int cut = line.LastIndexOf(' ', Columns);
                if (cut <= label.Length + 1)
                {
                    cut = Columns;
                }
                AppendLine(sb, line.Substring(0, cut).TrimEnd());
                line = line.Substring(cut).TrimStart();
            }
            AppendLine(sb, line);
        }

        private static void AppendLine(StringBuilder sb, string line)
        {
            sb.Append(line).Append(Environment.NewLine);
        }

        /// <summary>
        /// Sends the text to the stand-in or to the Windows printer DevicePrinterName.
        /// </summary>
        private void Print(string logoPath, string text)
        {
            if (pDevicePrinterName == TicketFilePrinter.PrinterName)
            {
                TicketFilePrinter.Print(text);
                return;
            }

            // Checked first: naming a printer that is not installed fails unclearly on some platforms.
            if (!new ArrayList(PrinterSettings.InstalledPrinters).Contains(pDevicePrinterName))
            {
                throw new InvalidOperationException(String.Format("A impressora '{0}' não está instalada.", pDevicePrinterName));
            }

            using (PrintDocument document = new PrintDocument())
            {
                document.PrinterSettings.PrinterName = pDevicePrinterName;
                document.DocumentName = "Ticket";
                document.DefaultPageSettings.Margins = new Margins(8, 8, 8, 8);
                document.PrintController = new StandardPrintController();
                document.PrintPage += delegate(object sender, PrintPageEventArgs e) { DrawTicket(e, logoPath, text); };
                document.Print();
            }
        }

        /// <summary>
        /// Draws the logo image in place of the logo note (when the file exists), then the text lines.
        /// </summary>
        private static void DrawTicket(PrintPageEventArgs e, string logoPath, string text)
        {
            Rectangle bounds = e.MarginBounds;
            float y = bounds.Top;
            string[] lines = text.Replace("\r", "").TrimEnd('\n').Split('\n');
            int first = 0;

            if (lines.Length > 0 && lines[0].StartsWith(LogoNote))
            {
                first = 1;
                if (File.Exists(logoPath))
                {
                    using (Image logo = Image.FromFile(logoPath))
                    {
                        float width = Math.Min(logo.Width, bounds.Width);
                        float height = logo.Height * width / logo.Width;
                        e.Graphics.DrawImage(logo, bounds.Left + (bounds.Width - width) / 2, y, width, height);
                        y += height + 4;
                    }
                }
            }

            using (Font font = new Font(FontFamily.GenericMonospace, 8F))
            {
                float lineHeight = font.GetHeight(e.Graphics);
                for (int i = first; i < lines.Length; i++)
                {
                    e.Graphics.DrawString(lines[i], font, Brushes.Black, bounds.Left, y);
                    y += lineHeight;
                }
            }
            e.HasMorePages = false;
        }
        #endregion
    }
}
