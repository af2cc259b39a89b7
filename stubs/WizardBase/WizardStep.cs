// Stand-in for the WizardBase library: the common base of the wizard's steps (a plain Panel with a title and subtitle).
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    /// <summary>
    /// One step (page) of a <see cref="WizardControl"/>. Start and intermediate steps draw a
    /// header with the title, subtitle, binding image and icon.
    /// </summary>
    public class WizardStep : Panel
    {
        #region Vars
        private string pTitle = "";
        private string pSubtitle = "";
        private Font pTitleFont;
        private Font pSubtitleFont;
        private Image pBindingImage;
        private Image pIcon;
        #endregion

        public WizardStep()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// True while the wizard leaves this step (its Next handler runs): the step's Paint event is not raised then.
        /// Under Mono a modal dialog opened by the handler repaints the step underneath, and the program's Paint
        /// handlers navigate.
        /// </summary>
        internal bool Leaving;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Leaving)
                base.OnPaint(e);
        }

        #region Properties
        public string Title
        {
            get { return pTitle; }
            set { pTitle = value ?? ""; Invalidate(); }
        }

        public string Subtitle
        {
            get { return pSubtitle; }
            set { pSubtitle = value ?? ""; Invalidate(); }
        }

        public Font TitleFont
        {
            get { return pTitleFont ?? Font; }
            set { pTitleFont = value; Invalidate(); }
        }

        public Font SubtitleFont
        {
            get { return pSubtitleFont ?? Font; }
            set { pSubtitleFont = value; Invalidate(); }
        }

        /// <summary>Image of the header (the side band of a start step).</summary>
        public Image BindingImage
        {
            get { return pBindingImage; }
            set { pBindingImage = value; Invalidate(); }
        }

        /// <summary>Icon at the right of the header.</summary>
        public Image Icon
        {
            get { return pIcon; }
            set { pIcon = value; Invalidate(); }
        }
        #endregion

        #region Drawing
        /// <summary>Draws the title and subtitle in textBounds and the icon at the top right.</summary>
        protected void DrawTitles(Graphics g, Rectangle textBounds)
        {
            Size titleSize = TextRenderer.MeasureText(g, Title, TitleFont, textBounds.Size, TextFormatFlags.WordBreak);
            TextRenderer.DrawText(g, Title, TitleFont, textBounds, ForeColor, TextFormatFlags.WordBreak);
            Rectangle subtitle = new Rectangle(textBounds.X + 12, textBounds.Y + titleSize.Height + 4, textBounds.Width - 12, textBounds.Height - titleSize.Height - 4);
            TextRenderer.DrawText(g, Subtitle, SubtitleFont, subtitle, ForeColor, TextFormatFlags.WordBreak);
            if (pIcon != null)
            {
                g.DrawImage(pIcon, Width - 56, 8, 48, 48);
            }
        }
        #endregion
    }
}
