using System.Windows.Media;

namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// Colours of a run of text and the brushes made from them.
    /// </summary>
    public interface ITextRunProperties {
        Color Background { get; }
        Color Foreground { get; }
        double ForegroundOpacity { get; }
        double BackgroundOpacity { get; }
        Brush BackgroundBrush { get; }
        Brush ForegroundBrush { get; }
    }
}
