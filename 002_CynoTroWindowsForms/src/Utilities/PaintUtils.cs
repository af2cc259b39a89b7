using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace CynoTro.Windows.Forms.Utilities
{
	/// <summary>
	/// Utilities for painting items
	/// </summary>
	class PaintUtils
	{
		#region Background Image Methods

		/// <summary>
		/// Taken from System.Windows.Forms, PaintBackGround
		/// </summary>
		/// <param name="g">Graphics object to paint on</param>
		/// <param name="backgroundImage">the background image</param>
		/// <param name="backColor">the background color</param>
		/// <param name="backgroundImageLayout">the layout for the background image</param>
		/// <param name="bounds">The bounds of the object containing the background image</param>
		/// <param name="clipRect">the clipping rectangle</param>
		/// <param name="scrollOffset">the scroll offset of the object containing the background image</param>
		/// <param name="rightToLeft">the flow direction of the object containing the background image</param>
		/// <exception cref="ArgumentNullException">If <paramref name="g"/> is null</exception>

		internal static void DrawBackgroundImage(Graphics g, Image backgroundImage, Color backColor, ImageLayout backgroundImageLayout, Rectangle bounds, Rectangle clipRect, Point scrollOffset, RightToLeft rightToLeft)
		{
			if(g == null)
				throw new ArgumentNullException("g");

			// Tile fills the clip area with a repeating brush shifted by the scroll offset, so the
			// pattern scrolls with the content.
			if(backgroundImageLayout == ImageLayout.Tile)
			{
				using(TextureBrush textureBrush = new TextureBrush(backgroundImage, WrapMode.Tile))
				{
					if(scrollOffset != Point.Empty)
					{
						Matrix transform = textureBrush.Transform;
						transform.Translate(scrollOffset.X, scrollOffset.Y);
						textureBrush.Transform = transform;
					}
					g.FillRectangle(textureBrush, clipRect);
				}
			}
			else
			{
				// For the other layouts the destination rectangle comes from the bounds; the clip
				// area is filled with backColor first so uncovered space is painted.
				Rectangle adjustedRect = CalculateBackgroundImageRectangle(bounds, backgroundImage, backgroundImageLayout);

				//If RTL, and layout is not Tile, then image is aligned with the left border of the control
				if(rightToLeft == RightToLeft.Yes && backgroundImageLayout == ImageLayout.None)
					adjustedRect.X += clipRect.Width - adjustedRect.Width;

				//1.26 - Cleaned this code up - Added BackColor to clipping color fill
				using(SolidBrush b = new SolidBrush(backColor))
					g.FillRectangle(b, clipRect);

				// When the image extends past the clip rectangle only the visible part is drawn.
				if(!clipRect.Contains(adjustedRect))
				{
					if(backgroundImageLayout == ImageLayout.Stretch || backgroundImageLayout == ImageLayout.Zoom)
					{
						adjustedRect.Intersect(clipRect);
						g.DrawImage(backgroundImage, adjustedRect);
					}
					else if(backgroundImageLayout == ImageLayout.None)
					{
						// None places the image at the clip origin and draws from its top-left
						// pixel, cropped to the visible size.
						adjustedRect.Offset(clipRect.Location);

						Rectangle imageRect = adjustedRect;
						imageRect.Intersect(clipRect);
						Rectangle adjustedRect2 = new Rectangle(new Point(0, 0), imageRect.Size);

						g.DrawImage(backgroundImage, imageRect,
								 adjustedRect2.X, adjustedRect2.Y, adjustedRect2.Width, adjustedRect2.Height,
								 GraphicsUnit.Pixel);
					}
					else
					{
						Rectangle imageRect = adjustedRect;
						imageRect.Intersect(clipRect);
						// Center keeps the source offset, so a clipped image shows its middle
						// part: a 200-wide image clipped 50 px from its left is read from x = 50.
						Rectangle adjustedRect2 = new Rectangle(new Point(imageRect.X - adjustedRect.X, imageRect.Y - adjustedRect.Y), imageRect.Size);

						g.DrawImage(backgroundImage, imageRect,
								 adjustedRect2.X, adjustedRect2.Y, adjustedRect2.Width, adjustedRect2.Height,
								 GraphicsUnit.Pixel);
					}
				}
				else
				{
					ImageAttributes imageAttrs = new ImageAttributes();
					// TileFlipXY stops edge pixels from blurring into a wrapped-around opposite
					// edge when the image is scaled.
					imageAttrs.SetWrapMode(WrapMode.TileFlipXY);
					g.DrawImage(backgroundImage, adjustedRect, 0, 0, backgroundImage.Width, backgroundImage.Height, GraphicsUnit.Pixel, imageAttrs);

					imageAttrs.Dispose();
				}
			}
		}


		/// <summary>
		/// Taken from System.Windows.Forms, Control _CalculateBackgroundImageRectangle
		/// </summary>
		/// <param name="bounds">the bounds of the area containing the background image</param>
		/// <param name="backgroundImage">the background image</param>
		/// <param name="imageLayout">the layout for the background image</param>
		/// <returns></returns>
		internal static Rectangle CalculateBackgroundImageRectangle(Rectangle bounds, Image backgroundImage, ImageLayout imageLayout)
		{	// Taken from System.Windows.Control  -> Control._CalculateBackgroundImageRectangle
			// With a null image, or Tile, the bounds are returned unchanged.
			Rectangle result = bounds;

			if(backgroundImage != null)
			{
				switch(imageLayout)
				{
					case ImageLayout.None:
						result.Size = backgroundImage.Size;
						break;

					case ImageLayout.Tile:
						break;

					case ImageLayout.Center:
						result.Size = backgroundImage.Size;
						Size parentSize = bounds.Size;
						// A centred image larger than the bounds stays at the bounds origin
						// instead of getting a negative offset.
						if(parentSize.Width > result.Width)
							result.X = (parentSize.Width - result.Width) / 2;

						if(parentSize.Height > result.Height)
							result.Y = (parentSize.Height - result.Height) / 2;
						break;

					case ImageLayout.Stretch:
						result.Size = bounds.Size;
						break;

					case ImageLayout.Zoom:
						Size imageSize = backgroundImage.Size;
						float xRatio = (float) bounds.Width / (float) imageSize.Width;
						float yRatio = (float) bounds.Height / (float) imageSize.Height;
						// Zoom scales by the smaller ratio to keep the aspect ratio: bounds
						// 400x300, image 200x200 gives ratios 2 and 1.5, so 300x300 at X = 50.
						if(xRatio < yRatio)
						{
							result.Width = bounds.Width;
							result.Height = (int) (imageSize.Height * xRatio + 0.5);
							if(bounds.Y >= 0)
								result.Y = (bounds.Height - result.Height) / 2;
						}
						else
						{
							result.Height = bounds.Height;
							result.Width = (int) (imageSize.Width * yRatio + 0.5);
							if(bounds.X >= 0)
								result.X = (bounds.Width - result.Width) / 2;
						}
						break;
				}
			}
			return result;
		}
		#endregion
	}
}
