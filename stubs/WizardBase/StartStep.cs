// Stand-in for the WizardBase library: the first (welcome) step of a wizard.
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    /// <summary>
    /// Welcome step: the binding image as a band on the left, the title and subtitle beside it.
    /// </summary>
    public class StartStep : WizardStep
    {
        private const int BandWidth = 164;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (BindingImage != null)
            {
                e.Graphics.DrawImage(BindingImage, 0, 0, BandWidth, Height);
            }
            else
            {
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, BandWidth, Height);
            }
            DrawTitles(e.Graphics, new Rectangle(BandWidth + 12, 12, Width - BandWidth - 80, 100));
            base.OnPaint(e);
        }
    }
}
