/*
 * Fixed document options: each property returns a static default, so all instances report the same
 * font, tabs, padding and formatting mode. Line height and character width come from measuring the
 * single character "O" in the default typeface, size and mode. That measurement is taken on first
 * use and cached per instance. The color map is a DefaultColorFormatMap created on first access.
 */
using System;
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Documents {
    public sealed class DefaultDocumentOptions : IDocumentOptions {
        public static readonly string DefaultFontName = "Consolas";
        public static readonly double DefaultFontSize = 14d;
        public static readonly string DefaultLineBreak = Environment.NewLine;

        public static readonly int DefaultTabSize = 4;
        public static readonly bool DefaultUntabify = false;
        public static readonly TabMode DefaultTabMode = TabMode.Fixed;
        public static readonly bool DefaultMarkWhitespaces = false;
        /// <summary>
        /// Thickness takes left, top, right, bottom, so left and top are 5 and right and bottom are
        /// 50.
        /// </summary>
        public static readonly Thickness DefaultPadding = new Thickness(5, 5, 50, 50);
        public static readonly TextFormattingMode DefaultTextFormattingMode = TextFormattingMode.Display;

        /// <summary>
        /// Size is a struct, so Size.Empty stands for "not measured yet" in place of null.
        /// </summary>
        Size measuredSize = Size.Empty;
        Size MeasuredSize {
            get {
                if(!measuredSize.IsEmpty)
                    return measuredSize;
                return measuredSize = Extensions.MeasureString("O", TypeFace, FontSize, TextFormattingMode);
            }
        }

        public string FontName { get { return DefaultFontName; } }
        public double FontSize { get { return DefaultFontSize; } }
        public string LineBreak { get { return DefaultLineBreak; } }
        public int TabSize { get { return DefaultTabSize; } }
        public bool Untabify { get { return DefaultUntabify; } }
        public TabMode TabMode { get { return DefaultTabMode; } }
        public bool MarkWhitespaces { get { return DefaultMarkWhitespaces; } }
        public Thickness Padding { get { return DefaultPadding; } }
        /// <summary>
        /// A new Typeface is built on every read.
        /// </summary>
        public Typeface TypeFace { get { return new Typeface(FontName); } }
        IColorFormatMap formatMap;
        public IColorFormatMap FormatMap { get { return formatMap ?? (formatMap = new DefaultColorFormatMap()); } }

        public bool IsMonoTypeFont { get { return true; } }
        public double LineHeight { get { return MeasuredSize.Height; } }
        public double CharWidth { get { return MeasuredSize.Width; } }
        public TextFormattingMode TextFormattingMode {
            get { return DefaultTextFormattingMode; }
        }
    }
}
