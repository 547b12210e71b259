using System;
using System.Drawing;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Image tile data provider with a fixed base size of 512 x 512 pixels.
    /// </summary>
    public class RacsTileDataProvider : ImageTileDataProvider
    {
        /// <summary>
        /// Every tile is reported as 512 x 512, whatever the source image size is.
        /// </summary>
        protected override Size BaseSizeInPixels
        {
            get
            {
                
                {
                    return new Size(Convert.ToInt32(512),
                        Convert.ToInt32(512));
                }
            }
        }
    }
}
