using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A picture editor that also shows a named picture of the views' image service, drawn at
    /// <see cref="SvgImageSizeScaleFactor"/> of the editor's size.
    /// </summary>
    public class CustomPictureEdit : PictureEdit
    {
        private double _svgImageSizeScaleFactor = 1;

        public double SvgImageSizeScaleFactor
        {
            get { return _svgImageSizeScaleFactor; }
            set
            {
                _svgImageSizeScaleFactor = value;
                if (SvgImage != null)
                    SetSvgImage(SvgImage);
            }
        }

        public void SetSvgImage(string svgImageName)
        {
            SetSvgImage(ViewServicesCache.SystemImageService.GetSvgSystemImage(svgImageName));
        }

        private void SetSvgImage(DevExpress.Utils.Svg.SvgImage image)
        {
            SvgImageSize = new Size(Math.Max(1, (int)(Width * _svgImageSizeScaleFactor)), Math.Max(1, (int)(Height * _svgImageSizeScaleFactor)));
            SvgImage = image;
        }
    }
}
