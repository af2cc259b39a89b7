using System;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Options;
using CynoTro.Windows.Forms;
using TicketPrinterStandIn;
using Xunit;

namespace CynoTro.Tests.Analysis
{
    /// <summary>
    /// "Opções": the pages write what they show back into the settings SRMain saves; the ticket printer list
    /// (the stand-in printer among the installed ones) is then what a save writes.
    /// </summary>
    public class OptionsTests
    {
        [Fact]
        public void Applied_pages_set_the_settings_that_are_saved()
        {
            Properties.Settings s = Properties.Settings.Default;
            try
            {
                TestSupport.Sta(() =>
                {
                    using (SROptions f = new SROptions())
                    {
                        IntPtr h = f.Handle;
                        FormAccess.Call(f, "SROptions_Load", null, EventArgs.Empty);
                        FormAccess.Get<ListView>(f, "lvPrinters").Items[TicketFilePrinter.PrinterName].Checked = true;
                        FormAccess.Get<TextBox>(f, "txtTicketLogo").Text = "logo.bmp";
                        FormAccess.Get<NumberTextBox>(f, "ntxtRadarDistanceTrigger").ValueDouble = 42;
                        ListViewItem sms = FormAccess.Get<ListView>(f, "lvTicketSMS").Items.Add("Director");
                        sms.SubItems.Add("912345678");
                        sms.Checked = true;
                        foreach (string page in new[] { "tppTicketPrinter", "tppRaceRadar", "tppRaceStopTicketsSMS" })
                            FormAccess.Call(f, page + "_ApplyClick", null, new TreePropertyPage.PageCancelEventArgs());
                    }
                });

                Assert.Equal(new[] { TicketFilePrinter.PrinterName }, s.TicketPrinters.Cast<string>());
                Assert.Contains(TicketFilePrinter.PrinterName, (string)s.PropertyValues["TicketPrinters"].SerializedValue);
                Assert.Equal("logo.bmp", s.TicketPrinterLogo);
                Assert.Equal(42, s.RadarAnalyserDistanceTrigger);
                Assert.Equal(new[] { "True", "Director", "912345678" }, s.TicketSMSNotifyList.Cast<string>().Skip(s.TicketSMSNotifyList.Count - 3));
            }
            finally
            {
                s.Reload();
            }
        }
    }
}
