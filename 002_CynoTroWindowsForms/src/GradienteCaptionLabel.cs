/*
 * Draws a Label with its own background: a linear gradient fills the client area inside Padding,
 * with an optional 3D border around it, an optional image at the left and then the text. Each
 * appearance property setter stores its value and calls Invalidate, so OnPaint redraws with the
 * new value. For text, OnPaint takes one of two paths chosen by UseCompatibleTextRendering: a GDI+
 * StringFormat from CreateStringFormat, or TextRenderer flags from CreateTextFormatFlags. Both
 * builders turn ContentAlignment into layout settings using the static alignment masks. They cast
 * the passed control to GradienteCaptionLabel, so they expect an instance of this class.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace CynoTro.Windows.Forms
{
    /// <summary>
    /// Gradient Label that can be used in the mimicking <see cref="TreePropertyPage">TreePropertyPage</see> captions.
    /// </summary>
    [ToolboxItem(true)]
    internal class GradienteCaptionLabel : Label
    {
        /// <summary>
        /// Backing fields for the appearance properties; OnPaint reads them directly.
        /// </summary>
        private Color pGradientStart;
        private Color pGradientEnd;
        /// <summary>
        /// Left at its zero value, which is Horizontal, the same as the DefaultValue attribute on
        /// GradientMode.
        /// </summary>
        private GradientModeStyle pGrandientMode;
        /// <summary>
        /// Left at its zero value, which is None, so no border is drawn until one is chosen.
        /// </summary>
        private GCLBorderStyle pBorderStyle;
        
        /// <summary>
        /// Each mask ORs the three ContentAlignment values of one column or row, so a single AND
        /// tells whether an alignment lies in it; for example, MiddleRight &amp; anyRight is
        /// non-zero.
        /// </summary>
        private static readonly ContentAlignment anyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
        private static readonly ContentAlignment anyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
        private static readonly ContentAlignment anyBottom = ContentAlignment.BottomRight | ContentAlignment.BottomCenter | ContentAlignment.BottomLeft;
        private static readonly ContentAlignment anyMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;

        /// <summary>
        /// Creates a new instance of GradienteCaptionLabel
        /// </summary>
        public GradienteCaptionLabel()
        {
            // Default gradient runs from the control face colour to its lightest shade.
            this.pGradientStart = System.Drawing.SystemColors.Control ;
            this.pGradientEnd = System.Drawing.SystemColors.ControlLightLight;
        }

        /// <summary>
        /// The start gradient color
        /// </summary>
        [Description("Gets or sets the start color for the gradient background.")]
        [Category("Appearance")]
        public Color GrandientStart
        {
            get { return this.pGradientStart; }
            set
            {
                this.pGradientStart = value;
                // Invalidate makes the label repaint with the new colour.
                this.Invalidate();
            }
        }

        /// <summary>
        /// The end gradient color
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the end color for the gradient background.")]
        public Color GradientEnd
        {
            get { return this.pGradientEnd; }
            set
            {
                this.pGradientEnd = value;
                this.Invalidate();
            }
        }
        
        /// <summary>
        /// The gradient mode style
        /// </summary>
        [Description("Gets or sets the gradient mode.")]
        [Category("Appearance")]
        [DefaultValue(GradienteCaptionLabel.GradientModeStyle.Horizontal)]
        public GradientModeStyle GradientMode
        {
            get { return this.pGrandientMode; }
            set
            {
                this.pGrandientMode = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The border style to use
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the border style.")]
        [DefaultValue(GradienteCaptionLabel.GCLBorderStyle.None)]
        public GCLBorderStyle LabelBorderStyle
        {
            get { return this.pBorderStyle; }
            set
            {
                this.pBorderStyle = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Maps each GCLBorderStyle to the matching Border3DStyle; any value not listed, None
        /// included, falls through to Flat, though OnPaint skips the call for None.
        /// </summary>
        private static Border3DStyle TranslateLabelBorderStyle(GCLBorderStyle bs)
        {
            switch (bs)
            {
                case GCLBorderStyle.Bump: return System.Windows.Forms.Border3DStyle.Bump;
                case GCLBorderStyle.Eched: return System.Windows.Forms.Border3DStyle.Etched;
                case GCLBorderStyle.Raised: return System.Windows.Forms.Border3DStyle.Raised;
                case GCLBorderStyle.RaisedInner: return System.Windows.Forms.Border3DStyle.RaisedInner;
                case GCLBorderStyle.RaisedOutter: return System.Windows.Forms.Border3DStyle.RaisedOuter;
                case GCLBorderStyle.Sunken: return System.Windows.Forms.Border3DStyle.Sunken;
                case GCLBorderStyle.SunkenInner: return System.Windows.Forms.Border3DStyle.SunkenInner;
                case GCLBorderStyle.SunkenOutter: return System.Windows.Forms.Border3DStyle.SunkenOuter;
            }
            return System.Windows.Forms.Border3DStyle.Flat;
        }

        /// <summary>
        /// Raises the <see cref="Control.Paint"/> event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            Rectangle clientArea = this.ClientRectangle;
            // The paint area is the client rectangle less Padding; a 100x20 client with padding 3
            // on every side gives (3,3)-(97,17), which is 94x14.
            Rectangle fill = Rectangle.FromLTRB(clientArea.X + this.Padding.Left, 
                                            this.ClientRectangle.Y + this.Padding.Top,
                                            this.ClientRectangle.Right - this.Padding.Right,
                                            this.ClientRectangle.Bottom - this.Padding.Bottom);


            if (this.pBorderStyle != GCLBorderStyle.None)
            {
                // The border is drawn on the padded rectangle, then the fill shrinks by 2 pixels
                // on each side so the gradient does not paint over it; 94x14 becomes 90x10.
                ControlPaint.DrawBorder3D(e.Graphics, fill, TranslateLabelBorderStyle(this.pBorderStyle));
                fill.Inflate(-2, -2);
            }

            // The fill is skipped when the area has no width or height, since a
            // LinearGradientBrush cannot be built on an empty rectangle.
            if (fill.Width > 0 && fill.Height > 0)
            {
                if (this.Enabled)
                {
                    // The cast to LinearGradientMode holds because GradientModeStyle declares
                    // Horizontal, Vertical, ForwardDiagonal and BackwardDiagonal in the same
                    // order, and so with the same values.
                    using (LinearGradientBrush gradientBrush = new LinearGradientBrush(fill, this.pGradientStart, this.pGradientEnd, (LinearGradientMode)this.GradientMode))
                        graph.FillRectangle(gradientBrush, fill);
                }
                else
                {
                    // When disabled, both gradient colours are darkened by 5 percent.
                    Color startColorDisabled = ControlPaint.Dark(this.pGradientStart , 0.05f);
                    Color endColorDisabled = ControlPaint.Dark(this.pGradientEnd, 0.05f);
                    using (LinearGradientBrush gradientBrush = new LinearGradientBrush(fill, startColorDisabled, endColorDisabled, (LinearGradientMode)this.GradientMode))
                        graph.FillRectangle(gradientBrush, fill);
                }
            }
            
            // A further 2-pixel inset on every side keeps the image and text off the edge, whether
            // or not a border was drawn.
            fill.Inflate(-2, -2);

            // Moves any animated image on to its current frame before it is drawn.
            ImageAnimator.UpdateFrames();
            Image image = this.Image;
            if (image != null)
            {
                // The image is scaled into a square at the left whose side is the fill height;
                // with a height of 10 it fills 10x10, and the text then starts 12 pixels further
                // right.
                Rectangle imageBounds = new Rectangle(fill.X, fill.Y, fill.Height, fill.Height);
                if (this.Enabled)
                {
                    graph.DrawImage(image, imageBounds, new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
                }
                else
                {
                    // Disabled images are drawn greyed, with the gradient end colour as the
                    // background.
                    ControlPaint.DrawImageDisabled(graph, image, imageBounds.X, imageBounds.Y, this.pGradientEnd);
                }
                // Moves the text's left edge past the image plus a 2-pixel gap.
                fill.X += imageBounds.Width + 2;
            }

            // Let's do our drawing to the identified color model so we can draw to non 1:1 ratio models
            Color foreColor = graph.GetNearestColor(this.Enabled ? this.ForeColor : this.pGradientEnd);

#pragma warning disable 0672
            // True selects GDI+ DrawString with a StringFormat; false selects GDI TextRenderer
            // with TextFormatFlags.
            if (UseCompatibleTextRendering)
            {
                using (StringFormat stringFormat = CreateStringFormat(this, this.TextAlign, this.AutoEllipsis, this.UseMnemonic))
                {
                    if (Enabled)
                    {
                        using (Brush brush = new SolidBrush(foreColor))
                            graph.DrawString(Text, Font, brush, fill, stringFormat);
                        // The enabled text is done, so return here; otherwise control goes on to
                        // the disabled drawing.
                        return;
                    }
                    // Disabled text is drawn with foreColor, which already holds the gradient end
                    // colour.
                    ControlPaint.DrawStringDisabled(graph, this.Text, this.Font, foreColor, fill, stringFormat);


                }
            }
            else
            {
                TextFormatFlags flags = CreateTextFormatFlags(this, TextAlign, AutoEllipsis, UseMnemonic);
                if (Enabled)
                {
                    TextRenderer.DrawText(graph, this.Text, this.Font, fill, foreColor, flags);
                    return;
                }
                // The disabled TextRenderer path uses the same colour picked above, the gradient
                // end colour.
                Color disabledColor = foreColor;
                TextRenderer.DrawText(graph, this.Text, this.Font, fill, disabledColor, flags);
            }
#pragma warning restore 0672
        }


        /// <summary>
        /// Builds a new StringFormat that the caller must dispose; OnPaint wraps it in a using
        /// block. A RightToLeft control adds DirectionRightToLeft. With an ellipsis, LineLimit
        /// hides a line that would be cut off partway. The mnemonic setting decides how '&amp;' is
        /// handled: None prints it as it is, Show underlines the next letter, and Hide hides the
        /// underline.
        /// </summary>
        internal static StringFormat CreateStringFormat(Control ctl, ContentAlignment textAlign, bool showEllipsis, bool useMnemonic)
        {
            StringFormat stringFormat = StringFormatForAlignment(textAlign);
            if (ctl.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            }
            if (showEllipsis)
            {
                stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                stringFormat.FormatFlags |= StringFormatFlags.LineLimit;
            }
            if (!useMnemonic)
            {
                stringFormat.HotkeyPrefix = HotkeyPrefix.None;
            }
            else if (((GradienteCaptionLabel)((object)ctl)).ShowKeyboardCues)
            {
                stringFormat.HotkeyPrefix = HotkeyPrefix.Show;
            }
            else
            {
                stringFormat.HotkeyPrefix = HotkeyPrefix.Hide;
            }
            // AutoSize labels measure trailing spaces so that sizing counts them.
            if (ctl.AutoSize)
            {
                stringFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            }
            return stringFormat;
        }

        /// <summary>
        /// Builds the StringFormat from both axes of the alignment: Alignment for horizontal and
        /// LineAlignment for vertical.
        /// </summary>
        internal static StringFormat StringFormatForAlignment(ContentAlignment textAlign)
        {
            return new StringFormat
            {
                Alignment = TranslateAlignment(textAlign),
                LineAlignment = TranslateLineAlignment(textAlign)
            };
        }

        /// <summary>
        /// Horizontal axis: a right alignment gives Far, a center alignment gives Center, and
        /// anything else gives Near; TopCenter becomes Center.
        /// </summary>
        internal static StringAlignment TranslateAlignment(ContentAlignment align)
        {
            if ((align & anyRight) != ((ContentAlignment) 0))
            {
                return StringAlignment.Far;
            }
            if ((align & anyCenter) != ((ContentAlignment) 0))
            {
                return StringAlignment.Center;
            }
            return StringAlignment.Near;
        }

        /// <summary>
        /// Vertical axis: a bottom alignment gives Far, a middle alignment gives Center, and a top
        /// alignment gives Near.
        /// </summary>
        internal static StringAlignment TranslateLineAlignment(ContentAlignment align)
        {
            if ((align & anyBottom) != ((ContentAlignment) 0))
            {
                return StringAlignment.Far;
            }
            if ((align & anyMiddle) != ((ContentAlignment) 0))
            {
                return StringAlignment.Center;
            }
            return StringAlignment.Near;
        }

        /// <summary>
        /// RtlTranslateContent first mirrors a left or right alignment when RightToLeft applies.
        /// TextBoxControl and WordBreak are always added.
        /// </summary>
        internal static TextFormatFlags CreateTextFormatFlags(Control ctl, ContentAlignment textAlign, bool showEllipsis, bool useMnemonic)
        {
            textAlign = ((GradienteCaptionLabel)((object)ctl)).RtlTranslateContent(textAlign);
            TextFormatFlags tff = TextFormatFlagsForAlignmentGDI(textAlign);
            tff |= TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak;
            if (showEllipsis)
            {
                tff |= TextFormatFlags.EndEllipsis;
            }
            if (ctl.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                tff |= TextFormatFlags.RightToLeft;
            }
            if (!useMnemonic)
            {
                // Without mnemonics the flags return at once with NoPrefix, so '&' is drawn as it
                // is.
                return tff | TextFormatFlags.NoPrefix;
            }
            if (!((GradienteCaptionLabel)((object)ctl)).ShowKeyboardCues)
            {
                // With mnemonics but keyboard cues hidden, HidePrefix removes the '&' and shows no
                // underline.
                tff |= TextFormatFlags.HidePrefix;
            }
            return tff;
        }

        /// <summary>
        /// TextFormatFlags.Default is zero, meaning top-left, so each translator adds only the
        /// flags for its non-top and non-left cases.
        /// </summary>
        internal static TextFormatFlags TextFormatFlagsForAlignmentGDI(ContentAlignment textAlign)
        {
            TextFormatFlags flags = TextFormatFlags.Default;
            flags |= TranslateAlignmentForGDI(textAlign);
            return (flags | TranslateLineAlignmentForGDI(textAlign));
        }

        /// <summary>
        /// Despite its name, this gives the vertical flags: Bottom, VerticalCenter or Default for
        /// top.
        /// </summary>
        internal static TextFormatFlags TranslateAlignmentForGDI(ContentAlignment align)
        {
            if ((align & anyBottom) != ((ContentAlignment)0))
            {
                return TextFormatFlags.Bottom;
            }
            if ((align & anyMiddle) != ((ContentAlignment)0))
            {
                return TextFormatFlags.VerticalCenter;
            }
            return TextFormatFlags.Default;
        }

        /// <summary>
        /// Despite its name, this gives the horizontal flags: Right, HorizontalCenter or Default
        /// for left.
        /// </summary>
        internal static TextFormatFlags TranslateLineAlignmentForGDI(ContentAlignment align)
        {
            if ((align & anyRight) != ((ContentAlignment)0))
            {
                return TextFormatFlags.Right;
            }
            if ((align & anyCenter) != ((ContentAlignment)0))
            {
                return TextFormatFlags.HorizontalCenter;
            }
            return TextFormatFlags.Default;
        }

        /// <summary>
        /// Border Styles Available
        /// </summary>
        public enum GCLBorderStyle
        {
            /// <summary>
            /// No Border
            /// </summary>
            None,
            /// <summary>
            /// Bump Style Border
            /// </summary>
            Bump,
            /// <summary>
            /// Eched Style Border
            /// </summary>
            Eched,
            /// <summary>
            /// Raised Style Border
            /// </summary>
            Raised,
            /// <summary>
            /// Raised Inner Style Border
            /// </summary>
            RaisedInner,
            /// <summary>
            /// Raised Outer Style Border
            /// </summary>
            RaisedOutter,
            /// <summary>
            /// Sunken Style Border
            /// </summary>
            Sunken,
            /// <summary>
            /// Sunken Inner Style Border
            /// </summary>
            SunkenInner,
            /// <summary>
            /// Sunken Outer Style Border
            /// </summary>
            SunkenOutter
        }

        /// <summary>
        /// Modes for drawing the Gradient
        /// </summary>
        public enum GradientModeStyle
        {
            /// <summary>
            /// Gradient is drawn from left to right.
            /// </summary>
            Horizontal,
            /// <summary>
            /// Gradient is drawn from top to bottom.
            /// </summary>
            Vertical,
            /// <summary>
            /// Gradient is drawn from top left to bottom right.
            /// </summary>
            ForwardDiagonal,
            /// <summary>
            /// Gradient is drawn from bottom left to top right.
            /// </summary>
            BackwardDiagonal
        }

    }
}
