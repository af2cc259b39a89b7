using System;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using Xunit;

namespace CynoTro.Tests.WindowsForms
{
    public class LoadFormTests
    {
        /// <summary>
        /// A dialog whose OK handler refuses to close (AllowClose = false after a failed save, or after the user answers
        /// No to its question) stays open, and the next successful OK closes it with OK: the editing dialogs rely on it.
        /// </summary>
        [Fact]
        public void AFailedOkKeepsTheDialogOpen()
        {
            TestSupport.Sta(() =>
            {
                using (LoadForm f = new LoadForm())
                using (Timer t = new Timer())
                {
                    Button ok = new Button();
                    ok.DialogResult = DialogResult.OK;
                    f.Controls.Add(ok);
                    f.ClosingAction = LoadForm.ClosingActionType.AllowCloseDependent;
                    bool fail = true, openAfterFailure = false;
                    int ticks = 0;
                    ok.Click += delegate { if (fail && MessageBox.Show(f, "?", "LoadFormTests", MessageBoxButtons.YesNo) == DialogResult.No) f.AllowClose = false; };
                    t.Interval = 100;
                    t.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms)
                            if (box.Text == "LoadFormTests" && box.Visible)
                            {
                                box.DialogResult = DialogResult.No;
                                return;
                            }
                        if (++ticks == 1)
                            f.BeginInvoke(new MethodInvoker(ok.PerformClick)); // Mono ticks no timer inside its own Tick
                        else if (ticks == 2)
                        {
                            openAfterFailure = f.Visible;
                            fail = false;
                            ok.PerformClick();
                        }
                        else
                            f.Close();
                    };
                    f.Shown += delegate { t.Start(); };
                    Assert.Equal(DialogResult.OK, f.ShowDialog());
                    Assert.True(openAfterFailure);
                }
            });
        }

        /// <summary>
        /// A question a worker asks while the form waits in its loading window (as the screens' DoWork do) comes up
        /// on the UI thread, where Mono lets it be answered, and the worker gets the answer.
        /// </summary>
        [Fact]
        public void AWorkersQuestionWhileLoadingIsAnsweredOnTheUIThread()
        {
            TestSupport.Sta(() =>
            {
                using (Form main = new Form())
                using (Screen screen = new Screen())
                using (Timer t = new Timer())
                {
                    bool onUIThread = false;
                    t.Interval = 100;
                    t.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms)
                            if (box.Text == "LoadFormTests")
                            {
                                onUIThread = !box.InvokeRequired;
                                box.BeginInvoke(new MethodInvoker(delegate { box.DialogResult = DialogResult.Yes; }));
                                return;
                            }
                        if (screen.Answer != DialogResult.None)
                            screen.CloseLoadingForm();
                    };
                    main.Show();
                    t.Start();
                    screen.Show();
                    Assert.Equal(DialogResult.Yes, screen.Answer);
                    Assert.True(onUIThread);
                }
            });
        }

        /// <summary>A form that, like the screens, starts its worker and waits in the loading window in Load.</summary>
        private class Screen : LoadForm
        {
            public volatile DialogResult Answer;

            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += delegate { Answer = MessageBox.Show(this, "?", "LoadFormTests", MessageBoxButtons.YesNo, MessageBoxIcon.Question); };
                bw.RunWorkerAsync();
                ShowLoadingForm("A carregar...");
            }
        }
    }
}
