/*
 * Drives the main window on the UI thread as a user would: clicks every task item and chosen menu
 * entry, then checks which windows appeared and that no error surfaced. OpenForms and Settle take
 * the place of a user's waiting, pumping messages until a click's window has loaded. A WinForms
 * timer closes modal dialogs, because a dialog opened with ShowDialog would otherwise block the
 * click call forever. The other two tests check that a single-instance screen refuses a second
 * window only while the first is open, and that ending the race clears the alerts analyser
 * registered in a private static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SRDAL.ConnectionHelper;
using XPExplorerBar;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace CynoTro.Tests.Main
{
    public class SRMainTests
    {
        /// <summary>
        /// Each task item of SRMain and each menu entry that opens a window opens it (the race screens
        /// may open only their refusal message), without an error dialog or an unhandled exception;
        /// Sair closes SRMain. A timer closes the modal dialogs as a user would.
        /// </summary>
        [Fact]
        public void EveryTaskItemAndMenuEntryOpensItsWindow()
        {
            TestSupport.Sta(() =>
            {
                List<string> errors = new List<string>();
                HashSet<Form> seen = new HashSet<Form>();
                // With a ThreadException handler attached, WinForms shows no exception dialog, so
                // errors are collected here and fail the test at the Assert.Empty below.
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception.ToString());
                Application.ThreadException += onError;
                SRMain main = new SRMain();
                Timer closer = new Timer();
                closer.Interval = 200;
                // The tick still runs while a modal dialog's own message loop is pumping, which is
                // what lets it close that dialog and let click.Value() return.
                closer.Tick += (s, e) =>
                {
                    List<Form> open = OpenForms();
                    seen.UnionWith(open);
                    // A loading dialog closes itself; a message box that a worker shows meanwhile is closed.
                    bool loading = open.Any(f => f.GetType().Name == "LoadingForm");
                    // LastOrDefault picks the most recently opened modal window, so nested dialogs
                    // are closed from the innermost outward, one per tick.
                    Form modal = open.LastOrDefault(f => f.Modal && f != main && f.GetType().Name != "LoadingForm" && (!loading || f.InvokeRequired));
                    if (modal != null)
                        modal.BeginInvoke(new MethodInvoker(modal.Close));
                };
                try
                {
                    main.Show();
                    Assert.Equal(Properties.Settings.Default.DBService, DALConnectionManager.ServerName);
                    Assert.False(string.IsNullOrEmpty(DALConnectionManager.ServerName));
                    closer.Start();
                    List<ToolStripMenuItem> menu = new List<ToolStripMenuItem>();
                    foreach (ToolStripItem item in main.MainMenuStrip.Items)
                        AddMenuItems(item, menu);
                    List<KeyValuePair<string, Action>> clicks = new List<KeyValuePair<string, Action>>();
                    foreach (Expando expando in main.Controls.OfType<TaskPane>().Single().Expandos)
                        foreach (TaskItem item in expando.Items.OfType<TaskItem>())
                            clicks.Add(new KeyValuePair<string, Action>(item.Text, item.PerformClick));
                    // Single throws if a name is missing or appears twice in the flattened menu,
                    // so a renamed menu entry fails the test here.
                    foreach (string name in new[] { "tsmiSIMCardManager", "tsmiProtocolManager", "tsmiUnitManager", "tsmiModemManager", "tsmiHRManager", "tsmiPilotManager", "tsmiOptions", "helpMenuAbout" })
                        clicks.Add(new KeyValuePair<string, Action>(name, menu.Single(m => m.Name == name).PerformClick));
                    // Guards against the task pane or menu search silently finding nothing, which
                    // would let the loop below pass vacuously.
                    Assert.True(clicks.Count > 40);

                    foreach (KeyValuePair<string, Action> click in clicks)
                    {
                        List<Form> before = OpenForms();
                        // seen also grows from the timer, so a modal window already closed by the
                        // timer before the click returns still counts as opened.
                        int seenBefore = seen.Count;
                        click.Value();
                        Settle();
                        // Only windows opened by this click and still open after settling are
                        // closed here; modal ones were closed by the timer.
                        List<Form> left = OpenForms().Except(before).ToList();
                        seen.UnionWith(left);
                        Assert.True(seen.Count > seenBefore, click.Key + " opened no window");
                        foreach (Form f in left)
                        {
                            f.Close();
                            Settle();
                            // Close disposes a modeless form; a form still undisposed here is
                            // disposed directly so it cannot leak into the next click.
                            if (!f.IsDisposed)
                                f.Dispose();
                        }
                    }
                    Assert.Empty(errors);
                    // Selecting the titles makes a failure list which error dialogs appeared.
                    Assert.Empty(seen.Where(f => f.GetType().Name == "ExceptionMessageBoxForm" || f is ThreadExceptionDialog).Select(f => f.Text));
                    List<string> types = seen.Select(f => f.GetType().Name).ToList();
                    // Each name must be the type of at least one window seen during the run;
                    // MessageBoxForm covers the race screens that only show a refusal.
                    foreach (string screen in ("SRDBManager SRSIMCardManager SRProtocolManager SRAlertsManager SRUnitManager SRConfigsManager SRDataLoggersManager SRModemManager " +
                        "SRHumanResourceManager SRPilotsManager SRChecksManager SRRaceManager SRRaceSurveyManager SRRaceSurveyRadarZonesManager SRRaceStarter SRRaceVisualizer " +
                        "SROngoingRaceAnalyser SRExport SRDefineHours SRRaceAnalyzer SRRadarAnalyser SRReceiptsManager SRReportsManager SROptions SRAboutBox MessageBoxForm").Split(' '))
                        Assert.Contains(screen, types);

                    menu.Single(m => m.Name == "tsmiExitApp").PerformClick();
                    Settle();
                    Assert.True(main.IsDisposed);
                }
                finally
                {
                    closer.Dispose();
                    Application.ThreadException -= onError;
                    // Leftover windows are disposed so a failed run does not leave forms for later
                    // tests on this thread.
                    foreach (Form f in OpenForms())
                        f.Dispose();
                    main.Dispose();
                }
            });
        }

        /// <summary>
        /// A single-instance screen (Gestor de Cheques) closes a second window of itself while the first is open, and
        /// opens again once the first is closed, although Mono still lists the second, closed in its Load.
        /// </summary>
        [Fact]
        public void ASingleInstanceScreenCountsOnlyItsOtherOpenWindows()
        {
            TestSupport.Sta(() =>
            {
                TestSupport.UseProgramDatabase();
                List<Form> windows = new List<Form>();
                Func<Form> open = () => { Form f = new CynoTro.Receipts.Checks.SRChecksManager(); windows.Add(f); f.Show(); Settle(); return f; };
                try
                {
                    Form first = open();
                    // The second window closes itself while loading, so it is not visible even
                    // though it was shown.
                    Assert.False(open().Visible);
                    first.Close();
                    Settle();
                    // With the first window closed, a third one stays open, so only other open
                    // windows block it.
                    Assert.True(open().Visible);
                }
                finally
                {
                    windows.ForEach(f => f.Dispose());
                }
            });
        }

        /// <summary>Terminar Prova ends the race that this instance follows (not the server) and closes the race windows, the alerts analyser too.</summary>
        [Fact]
        public void EndingTheRaceClosesTheRaceWindows()
        {
            using (CynoTro.Tests.Engine.CorridaTeste c = new CynoTro.Tests.Engine.CorridaTeste(false))
            {
                TestSupport.Sta(() =>
                {
                    // The analyser's private static instance field is set by hand, so the test can
                    // check that ending the race clears it.
                    System.Reflection.FieldInfo alerts = typeof(CynoTro.Races.Analysis.SROngoingAlertsAnalyser).GetField("pInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                    using (SRMain main = new SRMain())
                    using (Form analyser = new CynoTro.Races.Analysis.SROngoingAlertsAnalyser())
                    {
                        // A race is started on the engine so that ending it has something to end.
                        SafetyEngine.ProvaEngine.GetInstance(c.Prova, c.Etapa, false).IniciarProva(false);
                        alerts.SetValue(null, analyser);
                        try
                        {
                            // The private click handler is invoked directly with a null sender, so
                            // no task pane item has to be found.
                            main.GetType().GetMethod("tiEndRace_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
                            Assert.False(SafetyEngine.ProvaEngine.Iniciada);
                            Assert.Null(alerts.GetValue(null));
                        }
                        finally
                        {
                            // Reset so later tests do not find an already disposed analyser
                            // registered.
                            alerts.SetValue(null, null);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Recursively flattens the menu; items that are not menu items, such as separators, are
        /// skipped along with anything under them.
        /// </summary>
        private static void AddMenuItems(ToolStripItem item, List<ToolStripMenuItem> all)
        {
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem == null)
                return;
            all.Add(menuItem);
            foreach (ToolStripItem child in menuItem.DropDownItems)
                AddMenuItems(child, all);
        }

        private static List<Form> OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToList();
        }

        /// <summary>Pumps messages for half a second, and on while a loading dialog is open (at most a minute).</summary>
        private static void Settle()
        {
            DateTime start = DateTime.Now;
            // Waits at least half a second and then only while a loading form is open, capped at a
            // minute; for example, a loading form that closes after 3 seconds makes Settle return
            // at about 3 seconds.
            while (DateTime.Now - start < TimeSpan.FromSeconds(60)
                && (DateTime.Now - start < TimeSpan.FromMilliseconds(500) || OpenForms().Any(f => f.GetType().Name == "LoadingForm")))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
