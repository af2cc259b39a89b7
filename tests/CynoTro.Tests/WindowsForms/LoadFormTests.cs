using System.Windows.Forms;
using CynoTro.Windows.Forms;
using Xunit;

namespace CynoTro.Tests.WindowsForms
{
    public class LoadFormTests
    {
        /// <summary>
        /// A dialog whose OK handler refuses to close (AllowClose = false after a failed save) stays open, and the
        /// next successful OK closes it with OK: the editing dialogs of the program rely on it.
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
                    ok.Click += delegate { if (fail) f.AllowClose = false; };
                    t.Interval = 100;
                    t.Tick += delegate
                    {
                        if (++ticks == 1)
                            ok.PerformClick();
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
    }
}
