using System.Windows.Forms;

namespace Dratara.Infrastructure.Cctv.Milestone.ImageWpf
{
    public sealed partial class ImageWpfControlWinformHost
    {
        /// <summary>
        /// A drop on the WPF picture reaches WinForms only through its host: it is raised as the host's own
        /// DragDrop, at the screen point of the drop, when the host sits in a channel widget view.
        /// </summary>
        private void OnDragDropWpf(object sender, System.Windows.DragEventArgs e)
        {
            if (GetHostControl(_parentControl) == null)
            {
                return;
            }

            var data = new DataObject();
            foreach (var format in e.Data.GetFormats())
            {
                data.SetData(format, e.Data.GetData(format));
            }

            var position = e.GetPosition(_hImageWpfControl);
            var screenPoint = PointToScreen(new System.Drawing.Point((int)position.X, (int)position.Y));
            OnDragDrop(new DragEventArgs(data, 0, screenPoint.X, screenPoint.Y, DragDropEffects.All, DragDropEffects.All));
        }
    }
}
