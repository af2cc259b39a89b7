using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro
{
    /// <summary>
    /// Splash window shown by Splasher while SRMain loads: the splash image, with the status as its
    /// caption. It draws no text itself: it runs on its own thread while SRMain is built, and text
    /// drawn on two threads at once breaks Mono's libgdiplus (garbled glyphs, crashes).
    /// </summary>
    public class SRSplash : Form, ISplashForm
    {
        private static readonly System.Threading.ManualResetEvent pShown = new System.Threading.ManualResetEvent(false);

        /// <summary>
        /// Waits until the splash is on screen, so its thread has done its own font and window work
        /// before SRMain is built.
        /// </summary>
        public static void WaitShown()
        {
            pShown.WaitOne(10000);
        }

        public SRSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.White;
            BackgroundImage = Properties.Resources.Splash;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(400, 240);
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            pShown.Set();
        }

        #region ISplashForm Members

        public void SetStatusText(string status)
        {
            Text = status;
        }

        #endregion
    }
}
