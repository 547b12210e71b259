/*
 * Holds the settings used to lay out and draw a document: font, tabs, line breaks, padding, colors
 * and text formatting mode. Each setting is a nullable field that, when unset, falls back to the
 * attached control and then to DefaultDocumentOptions, so a merge passes on only explicitly set
 * values. MergeWith copies one instance and overlays another's set fields, leaving both inputs
 * unchanged. A companion format map takes its default colors from the control's brushes and
 * follows the control's theme while it is loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.CodeView.Documents;
using DevExpress.Xpf.CodeView.ColorMaps;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.CodeView.View {
	public class DocumentViewOptions : IDocumentOptions {
		string fontName, lineBreak;
		double? fontSize;
		int? tabSize;
		bool? untabify, markWhitespaces;
		TabMode? tabMode;
		Thickness? padding;
		IColorFormatMap formatMap;
		bool? isMonoTypeFont;
		TextFormattingMode? textFormattingMode;
		Typeface typeFace;

		/// <summary>
		/// Size of one "O" in the current typeface, font size and formatting mode, measured once
		/// and cached for LineHeight and CharWidth. Setters do not clear this cache, while
		/// MergeWith returns a new instance that measures again.
		/// </summary>
		Size measuredSize = Size.Empty;
		Size MeasuredSize {
			get { 
				if(!measuredSize.IsEmpty) return measuredSize;
				return measuredSize = Extensions.MeasureString("O", TypeFace, FontSize, TextFormattingMode); }
		}

		protected void MergeWithInternal(DocumentViewOptions other) {
			// Font name and typeface are merged together because either one sets the font: if
			// other sets a typeface but no font name, the old font name is cleared so it cannot
			// override that typeface.
			fontName = other.fontName ?? (other.typeFace != null ? null : fontName);
			typeFace = other.typeFace ?? (other.FontName != null ? null : typeFace);
			// For every remaining field a value set in other wins, and an unset one keeps this
			// instance's value.
			lineBreak = other.lineBreak ?? lineBreak;
			fontSize = other.fontSize ?? fontSize;
			tabSize = other.tabSize ?? tabSize;
			untabify = other.untabify ?? untabify;
			markWhitespaces = other.markWhitespaces ?? markWhitespaces;
			tabMode = other.tabMode ?? tabMode;
			formatMap = other.formatMap ?? formatMap;
			padding = other.padding ?? padding;
			textFormattingMode = other.textFormattingMode ?? textFormattingMode;
		}

		Typeface CreateTypeface() {
			// Without an explicit font name, the control's whole font is used (family, style,
			// weight and stretch), not only its family name.
			if(fontName == null) {
				if(Control != null)
					return new Typeface(Control.FontFamily, Control.FontStyle, Control.FontWeight, Control.FontStretch);
				return new Typeface(DefaultDocumentOptions.DefaultFontName);
			}
			return new Typeface(fontName);
		}

		public DocumentViewOptions()
			: this((Control)null) {
		}
		public DocumentViewOptions(Control control) { 
			Control = control;
			// With a control, its padding, font name and size are copied into explicit fields
			// here, so later control changes do not reach them and merges treat them as set.
			if(Control == null) return;
			Padding = Control.Padding;
			FontName = Control.GetFontName();
			FontSize = Control.FontSize;
		}
		/// <summary>
		/// Starts from other's control and the values seeded from it, then overlays other's set
		/// fields, giving an independent copy.
		/// </summary>
		public DocumentViewOptions(DocumentViewOptions other) : this(other.Control) {
			MergeWithInternal(other);
		}

		public Control Control { get; private set; }

		public string FontName {
			// Precedence: explicit name, then the typeface's name, then the control's font, then
			// the default.
			get { if(fontName != null) return fontName;
				  if(typeFace != null) return typeFace.GetFontName();
				  if(Control != null) return Control.GetFontName();
				  return DefaultDocumentOptions.DefaultFontName; }
			set { fontName = value; }
		}
		public double FontSize {
			get {
				double value;
				// An unset size falls back to the control's current font size, or to the default
				// when there is no control.
				if(!Extensions.TryGetValue(fontSize, out value))
					return Control != null ? Control.FontSize : DefaultDocumentOptions.DefaultFontSize;
				return value;
			}
			set { fontSize = value; }
		}
		public string LineBreak {
			get { return lineBreak ?? DefaultDocumentOptions.DefaultLineBreak; }
			set { lineBreak = value; }
		}
		public int TabSize {
			get { return tabSize.GetValueOrDefault(DefaultDocumentOptions.DefaultTabSize); }
			set { tabSize = value; }
		}
		public bool Untabify {
			get { return untabify.GetValueOrDefault(DefaultDocumentOptions.DefaultUntabify); }
			set { untabify = value; }
		}
		public bool MarkWhitespaces {
			get { return markWhitespaces.GetValueOrDefault(DefaultDocumentOptions.DefaultMarkWhitespaces); }
			set { markWhitespaces = value; }
		}
		public TabMode TabMode {
			get { return tabMode.GetValueOrDefault(DefaultDocumentOptions.DefaultTabMode); }
			set { tabMode = value; }
		}
		public Thickness Padding { 
			get {
				Thickness value;
				if(!Extensions.TryGetValue(padding, out value))
					return Control != null ? Control.Padding : DefaultDocumentOptions.DefaultPadding;
				return value;
			}
			set { padding = value; } 
		}
		public Typeface TypeFace {
			get { return typeFace ?? (typeFace = CreateTypeface()); }
			set { typeFace = value; }
		}
		public IColorFormatMap FormatMap {
			// Created on first read around this instance's control, so its default colors and
			// theme follow that control.
			get { return formatMap ?? (formatMap = new DocumentViewThemingFormatMap(Control)); }
			set { formatMap = value; }
		}

		public bool IsMonoTypeFont {
			get { 
				// Computed once from the typeface and formatting mode, then cached until a value
				// is assigned.
				if(isMonoTypeFont != null && isMonoTypeFont.HasValue) return isMonoTypeFont.Value;
				isMonoTypeFont = TypeFace.IsMonoSpace(TextFormattingMode);
				return isMonoTypeFont.Value;
			}
			set { isMonoTypeFont = value; }
		}
		public double LineHeight { get { return MeasuredSize.Height; } }
		public double CharWidth { get { return MeasuredSize.Width; } }
		public TextFormattingMode TextFormattingMode {
			get { 
				TextFormattingMode value;
				if(!Extensions.TryGetValue(textFormattingMode, out value))
					return Control != null ? TextOptions.GetTextFormattingMode(Control) : DefaultDocumentOptions.DefaultTextFormattingMode;
				return value;
			}
			set { textFormattingMode = value; }
		}

		public DocumentViewOptions MergeWith(DocumentViewOptions other) {
			// This instance is copied first, so the result owns its fields and neither this nor
			// other is changed.
			var result = new DocumentViewOptions(this);
			result.MergeWithInternal(other);
			return result;
		}
	}
	public class DocumentViewThemingFormatMap : ThemingFormatMap {
		public Control Control { get; private set; }

		class DocumentViewFormatMap : ColorFormatMap {

			public Control Control { get; private set; }

			public DocumentViewFormatMap(Control control) {
				Control = control;
			}
			public override System.Windows.Media.Color DefaultBackground {
				get {
					// Background comes from the control's background brush, with the default map's
					// background passed to TryGetColor as the fallback and used outright when
					// there is no control.
					return Control != null 
						? Extensions.TryGetColor(Control.Background, DefaultColorFormatMap.Background) 
						: DefaultColorFormatMap.Background;
				}
			}
			public override System.Windows.Media.Color DefaultForeground {
				get {
					return Control != null
						? Extensions.TryGetColor(Control.Foreground, DefaultColorFormatMap.Foreground)
						: DefaultColorFormatMap.Foreground;
				}
			}
		}

		public DocumentViewThemingFormatMap(Control control) : base(new DocumentViewFormatMap(control)) {
			Control = control;
			// Without a control no handlers are attached; with one, theme tracking runs only while
			// the control is loaded.
			if(Control != null) {
				Control.Loaded += OnLoaded;
				Control.Unloaded += OnUnloaded;
			}
		}
		void OnLoaded(object sender, RoutedEventArgs e) {
			ThemeManager.AddThemeChangedHandler(Control, ThemeManager_ThemeChanged);
		}
		void OnUnloaded(object sender, RoutedEventArgs e) {
			ThemeManager.RemoveThemeChangedHandler(Control, ThemeManager_ThemeChanged);
		}
		string GetCurrentThemeName() {
			if(Control == null) return null;
			ThemeTreeWalker walker = ThemeManager.GetTreeWalker(Control);
			if(walker != null) return walker.ThemeName;
			// Lookup order: the control's theme tree walker, then a theme set on the control, then
			// one set on its root parent.
			return ThemeManager.GetThemeName(Control) ?? ThemeManager.GetThemeName(Control.GetRootParent());
		}
		void ThemeManager_ThemeChanged(object sender, System.EventArgs e) {
			// The name read here is stored as the current theme; if it is null, the getter goes
			// back to resolving the theme from the tree.
			CurrentTheme = ThemeManager.GetThemeName(Control);
		}

		public override string CurrentTheme {
			// A stored theme wins; otherwise the theme is resolved from the control on each read.
			get { return base.CurrentTheme ?? GetCurrentThemeName(); }
			set { base.CurrentTheme = value; }
		}
	}
}
