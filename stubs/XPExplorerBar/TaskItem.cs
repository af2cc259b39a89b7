// Stand-in for the XPExplorerBar library's TaskItem (a link-like entry of an Expando): a plain Button drawn as a link.
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
    /// <summary>
    /// Button drawn as a link: its text only, underlined under the mouse.
    /// </summary>
    public class TaskItem : Button
    {
        #region Vars
        private bool pHot;
        #endregion

        public TaskItem()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ForeColor = Color.FromArgb(33, 93, 198);
            Cursor = Cursors.Hand;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        #region Methods
        protected override void OnMouseEnter(System.EventArgs e)
        {
            pHot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            pHot = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            OnPaintBackground(pevent);
            using (Font font = new Font(Font, pHot ? FontStyle.Underline : Font.Style))
            {
                TextRenderer.DrawText(pevent.Graphics, Text, font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
            }
        }
        #endregion
    }
}
