using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// Font, tab, padding and colour settings of a document, with the measured line height and
    /// character width.
    /// </summary>
    public interface IDocumentOptions {
        string FontName { get; }
        double FontSize { get; }
        string LineBreak { get; }
        int TabSize { get; }
        bool Untabify { get; }
        TabMode TabMode { get; }
        bool MarkWhitespaces { get; }
        Thickness Padding { get; }
        Typeface TypeFace { get; }
        IColorFormatMap FormatMap { get; }
        bool IsMonoTypeFont { get; }
        double LineHeight { get; }
        double CharWidth { get; }
        TextFormattingMode TextFormattingMode { get; }
    }
}
