/*
 * Drives the Options form through its private handlers and checks the application settings it
 * leaves behind. The first test fills three pages and calls each page's apply handler directly.
 * The second opens the form from the main window and acts on it from a timer while the open call
 * runs: it edits, presses OK, closes the refusal and presses Cancel. Each test puts the settings
 * it touches back in a finally block, because Settings.Default is shared by every test in the
 * process.
 */
using System;
using System.Collections.Specialized;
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
            // This is the shared settings instance, so changes made through the form stay in
            // memory until Reload discards them.
            Properties.Settings s = Properties.Settings.Default;
            try
            {
                TestSupport.Sta(() =>
                {
                    using (SROptions f = new SROptions())
                    {
                        // Reading Handle creates the window and its controls without showing the
                        // form, so the load and apply handlers work on real controls.
                        IntPtr h = f.Handle;
                        FormAccess.Call(f, "SROptions_Load", null, EventArgs.Empty);
                        // Items[key] finds the item whose Name is the printer name, so the load
                        // handler must have listed the printer under that key.
                        FormAccess.Get<ListView>(f, "lvPrinters").Items[TicketFilePrinter.PrinterName].Checked = true;
                        FormAccess.Get<TextBox>(f, "txtTicketLogo").Text = "logo.bmp";
                        FormAccess.Get<NumberTextBox>(f, "ntxtRadarDistanceTrigger").ValueDouble = 42;
                        ListViewItem sms = FormAccess.Get<ListView>(f, "lvTicketSMS").Items.Add("Director");
                        sms.SubItems.Add("912345678");
                        sms.Checked = true;
                        // Each page's apply handler copies its controls into the settings. A fresh
                        // PageCancelEventArgs is passed, and whether a page cancels is not
                        // checked.
                        foreach (string page in new[] { "tppTicketPrinter", "tppRaceRadar", "tppRaceStopTicketsSMS" })
                            FormAccess.Call(f, page + "_ApplyClick", null, new TreePropertyPage.PageCancelEventArgs());
                    }
                });

                Assert.Equal(new[] { TicketFilePrinter.PrinterName }, s.TicketPrinters.Cast<string>());
                // SerializedValue shows the list in the form a save writes, not only the in-memory
                // collection.
                Assert.Contains(TicketFilePrinter.PrinterName, (string)s.PropertyValues["TicketPrinters"].SerializedValue);
                Assert.Equal("logo.bmp", s.TicketPrinterLogo);
                Assert.Equal(42, s.RadarAnalyserDistanceTrigger);
                // Each SMS entry adds three strings: the checked flag, the name and the number.
                // The new entry goes at the end, so only the last three are compared.
                Assert.Equal(new[] { "True", "Director", "912345678" }, s.TicketSMSNotifyList.Cast<string>().Skip(s.TicketSMSNotifyList.Count - 3));
            }
            finally
            {
                // Reload drops every unsaved in-memory change, restoring the last saved values for
                // later tests.
                s.Reload();
            }
        }

        [Fact]
        public void Cancel_after_a_refused_OK_leaves_the_settings_as_they_were()
        {
            Properties.Settings s = Properties.Settings.Default;
            // This keeps the original collection so the finally block can put it back.
            StringCollection printers = s.TicketPrinters;
            string database = s.DBDatabase, applied = null;
            // Counts ticks that found the options form with no other modal box open. The first
            // such tick edits and presses OK; later ones press Cancel.
            int step = 0;
            try
            {
                // An unsaved list naming a printer no longer installed (Opções drops it from the list on load).
                s.TicketPrinters = new StringCollection { "Impressora retirada" };
                TestSupport.Sta(() =>
                {
                    using (SRMain main = new SRMain())
                    using (Timer t = new Timer { Interval = 300 })
                    {
                        // Types a database, presses OK (the Map page, with no map, refuses), closes the refusal, presses Cancel.
                        t.Tick += (o, e) =>
                        {
                            // The refusal is taken to be the last open modal form that is not the
                            // options form itself.
                            Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !(f is SROptions));
                            SROptions f0 = Application.OpenForms.OfType<SROptions>().SingleOrDefault();
                            if (box != null)
                            {
                                // Read while the refusal is up, this shows that OK had already
                                // written the typed database into the settings before the Map page
                                // refused.
                                applied = s.DBDatabase;
                                box.Close();
                                return;
                            }
                            if (f0 == null)
                                return;
                            if (step++ == 0)
                            {
                                FormAccess.Get<TextBox>(f0, "txtDatabase").Text = "outra_base";
                                FormAccess.Get<TextBox>(f0, "txtMap").Text = "";
                            }
                            // After the post-increment, step is 1 on the first pass, which picks
                            // OK, and 2 or more afterwards, which picks Cancel.
                            Button b = FormAccess.Get<Button>(FormAccess.Get<TreePropertySheet>(f0, "tpsOptions"), step == 1 ? "btnOK" : "btnCancel");
                            // The click is posted to the form's message queue, so it runs after
                            // this tick handler returns rather than inside it.
                            f0.BeginInvoke(new MethodInvoker(b.PerformClick));
                        };
                        t.Start();
                        // The timer's ticks drive the form while this call runs. The asserts below
                        // assume the form has been closed by Cancel when the call returns.
                        FormAccess.Call(main, "tsmiOptions_Click", null, EventArgs.Empty);
                    }
                });

                Assert.Equal("outra_base", applied);
                // Cancel undid the database that OK had applied, leaving the value from before the
                // form opened.
                Assert.Equal(database, s.DBDatabase);
                // The list from before the form opened survives, including the printer that the
                // load dropped from the form's list.
                Assert.Equal(new[] { "Impressora retirada" }, s.TicketPrinters.Cast<string>());
            }
            finally
            {
                s.TicketPrinters = printers;
            }
        }
    }
}
