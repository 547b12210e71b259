/*
 * Color maps that store text-run properties per category key, with a lazily built default run,
 * plus a decorator base that chains maps. A decorator asks the wrapped map first and searches its
 * own entries only when the wrapped map returns its default. As a result, inner entries win and
 * every layer shares the innermost map's default run.
 */
using System.Collections.Generic;
using System.Windows.Media;
using DevExpress.Xpf.CodeView;

namespace DevExpress.Xpf.CodeView.ColorMaps {
    public abstract class ColorFormatMap : IColorFormatMap {
        Dictionary<object, ITextRunProperties> dictionary = new Dictionary<object, ITextRunProperties>();

        public abstract Color DefaultBackground { get; }
        public abstract Color DefaultForeground { get; }

        ITextRunProperties defaultProps;
        public virtual ITextRunProperties DefaultProps {
            // Built once on first access from the abstract default colors.
            get { return defaultProps ?? (defaultProps = new TextRun(DefaultBackground, DefaultForeground, 1, 1)); }
        }
        public IDictionary<object, ITextRunProperties> TextRuns {
            get { return dictionary; }
        }
        public virtual ITextRunProperties GetTextRun(object key) {
            var tr = default(ITextRunProperties);
            // A key mapped to null also falls back to the default. A null key throws, because
            // Dictionary rejects null keys.
            return dictionary.TryGetValue(key, out tr) && tr != null ? tr : DefaultProps;
        }

        public void RegisterTextRun(object key, Color foreground, Color background) {
            // TextRun takes the background first, the reverse of this method's parameters.
            // Registering an existing key replaces its run.
            var tr = new TextRun(background, foreground, 1, 1);
            if (dictionary.ContainsKey(key))
                dictionary[key] = tr;
            else dictionary.Add(key, tr);
        }
        public void RegisterTextRun(object key, Color foreground) {
            // The background is read now and baked into the run.
            RegisterTextRun(key, foreground, DefaultBackground);
        }
    }
	    public abstract class ColorFormatMapDecorator : ColorFormatMap, IColorFormatMapDecorator {
        public ColorFormatMapDecorator(IColorFormatMap map) {
            DecoratedMap = map;
        }

        public IColorFormatMap DecoratedMap { get; private set; }

        public override Color DefaultBackground { get { return DecoratedMap.DefaultBackground; } }
        public override Color DefaultForeground { get { return DecoratedMap.DefaultForeground; } }
        /// <summary>
        /// Delegating the default keeps one shared instance down the chain, which the reference
        /// check below relies on.
        /// </summary>
        public override ITextRunProperties DefaultProps { get { return DecoratedMap.DefaultProps; } }
        public override ITextRunProperties GetTextRun(object key) {
            var formats = DecoratedMap.GetTextRun(key);
            // Example: the wrapped map has no "keyword" entry and returns its DefaultProps, which
            // matches by reference, so this layer's dictionary is searched. If that also lacks the
            // key, it returns the same default.
            return ReferenceEquals(formats, DefaultProps) ? base.GetTextRun(key) : formats;
        }
    }
}
