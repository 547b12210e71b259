/*
 * Supplies the selection background colours as format-map decorators. A light map is applied by
 * default, and a dark map is registered on a theming map when one is present. Both share a cached
 * brush and a fixed bar-cursor colour.
 */
using System.Windows.Media;
using DevExpress.CodeParser;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Selection {
    /// <summary>
    /// Subclasses provide only `SelectedBackground`; the brush and bar-cursor colour are shared.
    /// </summary>
    abstract class SelectionColorMapBase : ColorFormatMapDecorator, ISelectionColorMap {
        public SelectionColorMapBase(IColorFormatMap map) : base(map) { }
        public abstract Color SelectedBackground { get; }

        Brush selectedBackgroundBrush;
        /// <summary>
        /// Builds the frozen brush on first access and caches it for later renders.
        /// </summary>
        public Brush SelectedBackgroundBrush { get { return selectedBackgroundBrush ?? (selectedBackgroundBrush = SelectedBackground.CreateFrozenBrush()); } }
        /// <summary>
        /// The same colour is used for both themes.
        /// </summary>
        public Color BarCursorBackground { get { return Color.FromRgb(138, 138, 138); } }
    }
    class SelectionColorLightMap : SelectionColorMapBase {
        public SelectionColorLightMap(IColorFormatMap map) : base(map) { }
        public override Color SelectedBackground { get { return Color.FromRgb(86, 156, 214); } }

    }
    class SelectionColorDarkMap : SelectionColorMapBase {
        public SelectionColorDarkMap(IColorFormatMap map) : base(map) { }
        public override Color SelectedBackground { get { return Color.FromRgb(38, 79, 120); } }
    }

    /// <summary>
    /// Always decorates with the light map. When a theming map is found, its dark maps are wrapped
    /// with `SelectionColorDarkMap`.
    /// </summary>
    class SelectionColorMap : ColorFormatMapDecorator {
        public SelectionColorMap(IColorFormatMap map) : base(new SelectionColorLightMap(map)) {
            var themingFormatMap = map.GetDecorated<IThemingFormatMap>(true);
            if(themingFormatMap != null)
                themingFormatMap.DecorateDarkMaps((n, m) => new SelectionColorDarkMap(m));
        }
    }

}
