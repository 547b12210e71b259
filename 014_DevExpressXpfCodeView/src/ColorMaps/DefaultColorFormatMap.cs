/*
 * A color map whose defaults are a transparent background and a black foreground, exposed as
 * static fields and through the overridden default properties.
 */
using System.Windows.Media;

namespace DevExpress.Xpf.CodeView.ColorMaps {
    using DevExpress.Xpf.CodeView.Highlighting;

    public class DefaultColorFormatMap : ColorFormatMap {
        public static readonly Color Background = Colors.Transparent;
        public static readonly Color Foreground = Colors.Black;

        public override Color DefaultBackground { get { return Background; } }
        public override Color DefaultForeground { get { return Foreground; } }
    }
}
