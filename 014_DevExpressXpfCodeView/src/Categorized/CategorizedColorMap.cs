/*
 * Builds a color map that puts the light classification colors over the given map and, when that
 * map yields a theming map, hands it a factory that wraps each dark map in the dark classification
 * colors.
 */
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Categorized {
    public class CategorizedColorMap : ColorFormatMapDecorator {

        public static readonly object ErrorValidationKey = new
            object();

        public CategorizedColorMap(IColorFormatMap map) : base(new ClassificationColorMapLight(map)) {
            var themingMap = map.GetDecorated<IThemingFormatMap>(true);
            if (themingMap != null)
                themingMap.DecorateDarkMaps((n, m) => new ClassificationColorMapDark(m));
        }
    }
}
