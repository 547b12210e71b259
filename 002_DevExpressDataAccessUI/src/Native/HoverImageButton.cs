/*
 * A round image button that shows one image while the pointer is over it and another otherwise.
 * The constructor sizes it to the hover image plus one pixel on each side and clips it to an
 * ellipse. OnMouseMove sets Capture from whether the pointer lies inside the bounds, and OnPaint
 * picks the image from Capture.
 */
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.DataAccess.UI.Native {
	[DXToolboxItem(false)]
	public class HoverImageButton : SimpleButton {
		Image hoverImage;
		Image normalImage;
		GraphicsPath graphicsPath;

		/// <summary>
		/// The array order is hover first, then normal. The setter reads two elements and repaints.
		/// </summary>
		public Image[] Images {
			get {
				return new Image[] { hoverImage, normalImage };
			}
			set {
				hoverImage = value[0];
				normalImage = value[1];
				Invalidate();
			}
		}

		public HoverImageButton(Image[] images) : this(images[0], images[1]) { }
		public HoverImageButton(Image hoverImage, Image normalImage) {
			this.hoverImage = hoverImage;
			this.normalImage = normalImage;
			Rectangle buttonBounds = new Rectangle(new Point(0, 0), new Size(hoverImage.Size.Width + 2, hoverImage.Size.Height + 2));
			Size = buttonBounds.Size;
			graphicsPath = new GraphicsPath();
			graphicsPath.AddEllipse(buttonBounds);
			Region = new Region(graphicsPath);
			AllowFocus = false;
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			if(disposing && graphicsPath != null) {
				graphicsPath.Dispose();
				graphicsPath = null;
			}
		}
		protected override void OnPaint(PaintEventArgs e) {
			// The image is drawn at (1,1) so it sits inside the one-pixel margin.
			e.Graphics.DrawImage(this.Capture ? hoverImage : normalImage, 1, 1);
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			Capture = RectangleToScreen(new Rectangle(new Point(0, 0), new Size(Width, Height))).Contains(PointToScreen(e.Location));
			base.OnMouseMove(e);
		}
	}
}
