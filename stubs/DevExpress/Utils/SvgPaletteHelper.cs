// Stand-in for DevExpress.Utils.Svg.SvgPaletteHelper (control suite 22.2): the palette an SVG image is drawn
// with for a look and feel in a state (here the look and feel itself, as the images are drawn unpainted).
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils.Svg
{
    public static class SvgPaletteHelper
    {
        public static ISvgPaletteProvider GetSvgPalette(ISkinProvider provider, ObjectState state) =>
            provider as ISvgPaletteProvider ?? new SvgPalette();
    }
}
