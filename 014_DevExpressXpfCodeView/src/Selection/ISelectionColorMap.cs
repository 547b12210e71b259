using System.Windows.Media;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Selection {
    /// <summary>
    /// Colours of the selection and of the bar cursor.
    /// </summary>
    public interface ISelectionColorMap : IColorFormatMap {
        Color SelectedBackground { get; }
        Brush SelectedBackgroundBrush { get; }
        Color BarCursorBackground { get; }
    }
}
