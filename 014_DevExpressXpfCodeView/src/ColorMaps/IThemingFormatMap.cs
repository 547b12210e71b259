using System;
using System.Collections.Generic;

namespace DevExpress.Xpf.CodeView.ColorMaps {
    /// <summary>
    /// A map that picks one map per theme name.
    /// </summary>
    public interface IThemingFormatMap : IColorFormatMapDecorator {
        IColorFormatMap this[string theme] { get; set; }
        string CurrentTheme { get; set; }
        IEnumerable<string> Themes { get; }
        IColorFormatMap CurrentMap { get; }
        void DecorateDarkMaps(Func<string, IColorFormatMap, IColorFormatMap> decorateMethod);
    }
}
