using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// Draws frames into a window given by its handle, stretched over the window's client area.
    /// </summary>
    public class DrawControl
    {
        private readonly IntPtr _windowHandle;

        public DrawControl(IntPtr windowHandle)
        {
            _windowHandle = windowHandle;
        }

        /// <summary>
        /// Draws the frame and disposes it. A window that is gone draws nothing.
        /// </summary>
        public void Draw(Bitmap bitmap)
        {
            using (bitmap)
            {
                var control = Control.FromHandle(_windowHandle);
                if (control == null || control.IsDisposed)
                {
                    return;
                }

                using (var graphics = Graphics.FromHwnd(_windowHandle))
                {
                    graphics.SmoothingMode = SmoothingMode.None;
                    graphics.DrawImage(bitmap, control.ClientRectangle);
                }
            }
        }
    }
}
