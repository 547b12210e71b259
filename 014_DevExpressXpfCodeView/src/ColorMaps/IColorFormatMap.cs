using System.Windows.Media;

namespace DevExpress.Xpf.CodeView.ColorMaps {
    /// <summary>
    /// Text run colours by category key, with defaults for unknown keys.
    /// </summary>
    public interface IColorFormatMap {
        Color DefaultBackground { get; }
        Color DefaultForeground { get; }
        ITextRunProperties DefaultProps { get; }
        ITextRunProperties GetTextRun(object key);
    }
}
