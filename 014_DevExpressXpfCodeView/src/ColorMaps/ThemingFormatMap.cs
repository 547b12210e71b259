/*
 * Defines a fixed set of run colors and opacities with brushes built on demand, plus a color-map
 * decorator that selects a per-theme map by CurrentTheme and falls back to the wrapped map.
 * Default colors and text runs are forwarded to whichever map is current. DecorateDarkMaps
 * replaces the map of each listed dark theme with a caller-built one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace DevExpress.Xpf.CodeView.ColorMaps {
    public class TextRun : ITextRunProperties {
        public TextRun(Color background, Color foreground, double bgOpacity = 1d, double fgOpacity = 1d) {
            this.Background = background;
            this.Foreground = foreground;
            this.ForegroundOpacity = fgOpacity;
            this.BackgroundOpacity = bgOpacity;
        }
        public Color Background { get; private set; }
        public Color Foreground { get; private set; }
        public double ForegroundOpacity { get; private set; }
        public double BackgroundOpacity { get; private set; }

        Brush backgroundBrush;
        Brush foregroundBrush;
        /// <summary>
        /// Each brush is made on first read from its color and opacity and then reused.
        /// </summary>
        public Brush BackgroundBrush { get { return backgroundBrush ?? (backgroundBrush = Extensions.CreateFrozenBrush(Background, BackgroundOpacity)); } }
        public Brush ForegroundBrush { get { return foregroundBrush ?? (foregroundBrush = Extensions.CreateFrozenBrush(Foreground, ForegroundOpacity)); } }
    }
    public class ThemingFormatMap : ColorFormatMapDecorator, IThemingFormatMap {
        Dictionary<string, IColorFormatMap> maps = new Dictionary<string, IColorFormatMap>();

        public ThemingFormatMap(IColorFormatMap map)
            : base(map) {

        }

        public IColorFormatMap this[string theme] {
            get {
                IColorFormatMap map;
                // A null theme, an unknown theme or a stored null all fall back to DecoratedMap,
                // so the getter is null only when DecoratedMap is.
                if(theme == null || !maps.TryGetValue(theme, out map) || map == null)
                    return DecoratedMap;
                return map;
            }
            set {
                // Adds or replaces the entry; a null theme makes the Dictionary throw
                // ArgumentNullException.
                if(maps.ContainsKey(theme)) maps[theme] = value;
                else maps.Add(theme, value);
            }
        }

        public virtual string CurrentTheme { get; set; }

        public static IEnumerable<string> DarkThemes = new[] {
            "MetropolisDark",
            "TouchlineDark",
            "VisualStudio2015Dark",
            "VS2017Dark",
        };
        public IEnumerable<string> Themes {
            get { return maps.Keys; }
        }
        public IColorFormatMap CurrentMap {
            get { return this[CurrentTheme] ?? DecoratedMap; }
        }

        public override Color DefaultBackground {
            get { return CurrentMap.DefaultBackground; }
        }
        public override Color DefaultForeground {
            get { return CurrentMap.DefaultForeground; }
        }
        public override ITextRunProperties GetTextRun(object key) {
            return CurrentMap.GetTextRun(key);
        }


        public void DecorateDarkMaps(Func<string, IColorFormatMap, IColorFormatMap> decorateMethod) {
            if(decorateMethod == null)
                return;
            foreach(string theme in DarkThemes) {
                // Because the getter falls back, a theme with no stored map hands DecoratedMap to
                // decorateMethod, and the result is stored under that theme.
                this[theme] = decorateMethod(theme, this[theme]);
            }
        }
    }
}
