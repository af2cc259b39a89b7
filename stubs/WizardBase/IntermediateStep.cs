// Stand-in for the WizardBase library: an intermediate step of a wizard.
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    /// <summary>
    /// Step with a 64 pixel header (binding image or white) holding the title, subtitle and icon.
    /// </summary>
    public class IntermediateStep : WizardStep
    {
        private const int HeaderHeight = 64;

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
            if (BindingImage != null)
            {
                e.Graphics.DrawImage(BindingImage, header);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.White, header);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            DrawTitles(e.Graphics, new Rectangle(12, 8, Width - 80, HeaderHeight - 10));
            base.OnPaint(e);
        }
    }
}
