/*
 * Embeds a WPF image control in a WinForms layout, filling its parent and taking frames as encoded
 * byte arrays. It starts on a JPEG-encoded placeholder, routes WPF drops to a handler, and can
 * walk the WinForms parent chain to find an ancestor.
 */
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using System.Windows.Threading;
using Dratara.Infrastructure.Utils.Media;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Dratara.Infrastructure.Cctv.Milestone.ImageWpf
{
    public sealed partial class ImageWpfControlWinformHost : ElementHost
    {
        private const string NAME_OF_CLASS_DEVICE_CCTV_CHANNEL_WIDGET_VIEW = "CctvDeviceChannelsWidgetView";
        private readonly Control _parentControl;
        private readonly ImageWpfControl _hImageWpfControl = new ImageWpfControl();
 
        public ImageWpfControlWinformHost(Control parentControl)
        {
            _parentControl = parentControl;
            this.Child = _hImageWpfControl;            
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _hImageWpfControl.Drop += OnDragDropWpf;
            var noVideoImage = GetBitmapByteArray(Resources.no_video);
            VideoImage = noVideoImage;

            // This must follow the VideoImage assignment, which sets Fill, so only the placeholder
            // keeps its aspect ratio and later frames stretch.
            _hImageWpfControl.PictureStretch = Stretch.Uniform;
        }
        
        public byte[] VideoImage
        {
            set
            {
                _hImageWpfControl.VideoImage = value;
                _hImageWpfControl.PictureStretch = Stretch.Fill;
            }
        }

 
        /// <summary>
        /// Climbs one Parent link per call, matching only the runtime type's short name, and
        /// returns null once the top is passed without a match.
        /// </summary>
        private Control GetHostControl(Control control)
        {
             if (control == null)
                    return null;
             if (control.GetType().Name == NAME_OF_CLASS_DEVICE_CCTV_CHANNEL_WIDGET_VIEW)
                   return control;
             control = control.Parent;
             return GetHostControl(control);
         }

    #region helper methods

        private byte[] GetBitmapByteArray(System.Drawing.Image bitmap)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                // Any source format is re-encoded as JPEG, and ToArray copies the bytes before the
                // stream is disposed.
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }


    #endregion
    }
}
