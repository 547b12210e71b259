/*
 * Supplies the colours and brushes for the line-number margin as format-map decorators. The light
 * map decorates the given map by default. If a theming map is found, a dark variant is registered
 * for its dark maps. The margin finds these colours by looking up `ILineNumbersFormatMap` among
 * the decorators.
 */
using System.Windows.Media;
using DevExpress.CodeParser;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Margins {
    /// <summary>
    /// Light-theme colours for the numbers and the border line.
    /// </summary>
    class LineNumbersLightFormatMap : ColorFormatMapDecorator, ILineNumbersFormatMap {
        public LineNumbersLightFormatMap(IColorFormatMap map) : base(map) { }
        public Color NumbersForeground { get { return Colors.DarkBlue; } }
        public Color Border { get { return Colors.Silver; } }

        Brush numbersForegroundBrush;
        /// <summary>
        /// Builds the frozen brush on first access and caches it, so rendering does not allocate a
        /// brush for each line.
        /// </summary>
        public Brush NumbersForegroundBrush { get { return numbersForegroundBrush ?? (numbersForegroundBrush = NumbersForeground.CreateFrozenBrush()); } }
        Brush borderBrush;
        public Brush BorderBrush { get { return borderBrush ?? (borderBrush = Border.CreateFrozenBrush()); } }
    }

    class LineNumbersDarkFormatMap : ColorFormatMapDecorator, ILineNumbersFormatMap {
        public LineNumbersDarkFormatMap(IColorFormatMap map) : base(map) { }
        public Color NumbersForeground { get { return Color.FromRgb(36, 135, 172); } }
        public Color Border { get { return Colors.DarkSlateGray; } }

        Brush numbersForegroundBrush;
        /// <summary>
        /// Cached in the same way as the light map's brush.
        /// </summary>
        public Brush NumbersForegroundBrush { get { return numbersForegroundBrush ?? (numbersForegroundBrush = NumbersForeground.CreateFrozenBrush()); } }
        Brush borderBrush;
        public Brush BorderBrush { get { return borderBrush ?? (borderBrush = Border.CreateFrozenBrush()); } }
    }

    /// <summary>
    /// Always decorates with the light map. When a theming map is present, its dark maps are
    /// wrapped with `LineNumbersDarkFormatMap` through the callback.
    /// </summary>
    class LineNumbersFormatMap : ColorFormatMapDecorator {
        public LineNumbersFormatMap(IColorFormatMap map) : base(new LineNumbersLightFormatMap(map)) {
            var themingFormatMap = map.GetDecorated<IThemingFormatMap>(true);
            if (themingFormatMap != null)
                themingFormatMap.DecorateDarkMaps((n, m) => new LineNumbersDarkFormatMap(m));
        }
    }
}
