using System.Windows.Media;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Margins {
    /// <summary>
    /// Colours of the line numbers and of the margin's border.
    /// </summary>
    public interface ILineNumbersFormatMap : IColorFormatMap {
        Color NumbersForeground { get; }
        Color Border { get; }
        Brush NumbersForegroundBrush { get; }
        Brush BorderBrush { get; }
    }
}
