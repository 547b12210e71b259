using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>A grid's layout (columns, widths, sorting) as bytes to store, and restored from them.</summary>
    public static class GridViewLayoutExtension
    {
        public static byte[] GetLayout(this GridView gridView)
        {
            using (var stream = new MemoryStream())
            {
                gridView.SaveLayoutToStream(stream);
                return stream.ToArray();
            }
        }

        /// <summary>Restores a stored layout; without one the grid keeps its own.</summary>
        public static void RestoreLayout(this GridView gridView, byte[] layout)
        {
            if (layout == null || layout.Length == 0)
            {
                return;
            }
            using (var stream = new MemoryStream(layout))
            {
                gridView.RestoreLayoutFromStream(stream);
            }
        }
    }
}
