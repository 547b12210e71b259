// Stand-in for DevExpress.LookAndFeel and DevExpress.Skins (control suite 22.2). Skins, styles and skin
// colours are appearance only: a skin name is kept and reported, any name (the bundled skins and custom
// ones such as "BrateTo") is accepted, and nothing changes how the controls look.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin, WindowsXP }
    public enum TouchUIMode { Default, True, False }

    /// <summary>The skin and style settings of a control, or the application's defaults.</summary>
    public class UserLookAndFeel : IDisposable, DevExpress.Skins.ISkinProvider, DevExpress.Utils.Svg.ISvgPaletteProvider
    {
        static UserLookAndFeel defaultLookAndFeel;
        string skinName;
        LookAndFeelStyle style = LookAndFeelStyle.Skin;

        public UserLookAndFeel(object owner) { Owner = owner; }

        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel(null) { skinName = "Basic" });

        public event EventHandler StyleChanged;

        public object Owner { get; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public TouchUIMode TouchUIMode { get; set; }
        public float TouchScaleFactor { get; set; } = 1;
        public DevExpress.Utils.DefaultBoolean CompactUIMode { get; set; }

        public string SkinName
        {
            get => skinName ?? ActiveLookAndFeel.skinName;
            set { skinName = value; if (this != Default) UseDefaultLookAndFeel = false; OnStyleChanged(); }
        }
        public LookAndFeelStyle Style { get => style; set { style = value; if (this != Default) UseDefaultLookAndFeel = false; OnStyleChanged(); } }
        public string SkinMaskColor { get; set; }

        /// <summary>The settings in force: its own, or its parent's / the default's when it uses them.</summary>
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? (ParentLookAndFeel ?? Default).ActiveLookAndFeel : this;
        public string ActiveSkinName => ActiveLookAndFeel.skinName ?? Default.skinName;
        public ActiveLookAndFeelStyle ActiveStyle => (ActiveLookAndFeelStyle)ActiveLookAndFeel.style;
        public string ActiveSvgPaletteName => string.Empty;

        public void SetSkinStyle(string name) { skinName = name; style = LookAndFeelStyle.Skin; if (this != Default) UseDefaultLookAndFeel = false; OnStyleChanged(); }
        /// <summary>
        /// The palette name is ignored in this stub. The suite's UserLookAndFeel applies that
        /// palette together with the skin.
        /// </summary>
        public void SetSkinStyle(string name, string paletteName) => SetSkinStyle(name);
        /// <summary>
        /// In this stub this only raises StyleChanged and keeps no palette. In the suite it
        /// switches the current skin to the given palette.
        /// </summary>
        public void SetSkinStyle(SkinSvgPalette palette) => OnStyleChanged();
        public void SetSkinStyle(SkinStyle skin) => SetSkinStyle(skin.Name);
        public void SetSkinStyle(SkinStyle skin, SkinSvgPalette palette) => SetSkinStyle(skin.Name);
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; OnStyleChanged(); }
        public void SetFlatStyle() => Style = LookAndFeelStyle.Flat;
        public void SetUltraFlatStyle() => Style = LookAndFeelStyle.UltraFlat;
        public void SetStyle3D() => Style = LookAndFeelStyle.Style3D;
        public void SetOffice2003Style() => Style = LookAndFeelStyle.Office2003;
        public void SetWindowsXPStyle() { }
        public void Assign(UserLookAndFeel source) { skinName = source.skinName; style = source.style; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; OnStyleChanged(); }
        public void Reset() { skinName = null; UseDefaultLookAndFeel = true; OnStyleChanged(); }
        public void UpdateStyleSettings() => OnStyleChanged();
        public Color GetMaskColor() => Color.Empty;
        public Color GetMaskColor2() => Color.Empty;
        public float GetTouchScaleFactor() => 1;

        protected virtual void OnStyleChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
        public void Dispose() { }
    }

    public class ControlUserLookAndFeel : UserLookAndFeel { public ControlUserLookAndFeel(object owner) : base(owner) { } }

    /// <summary>The names of the bundled skins (any name is accepted as a skin name).</summary>
    public class SkinStyle
    {
        SkinStyle(string name) { Name = name; }
        public string Name { get; }
        public static SkinStyle WXICompact { get; } = new SkinStyle("WXI Compact");
        public static SkinStyle WXI { get; } = new SkinStyle("WXI");
        public static SkinStyle Basic { get; } = new SkinStyle("Basic");
        public static SkinStyle Bezier { get; } = new SkinStyle("The Bezier");
        public static SkinStyle Office2019Black { get; } = new SkinStyle("Office 2019 Black");
        public static SkinStyle Office2019DarkGray { get; } = new SkinStyle("Office 2019 Dark Gray");
        public static SkinStyle Office2019White { get; } = new SkinStyle("Office 2019 White");
        public static implicit operator string(SkinStyle style) => style?.Name;
        public override string ToString() => Name;
    }

    public class SkinSvgPalette
    {
        SkinSvgPalette(string name) { Name = name; }
        public string Name { get; }
        public static class WXICompact
        {
            public static SkinSvgPalette Default { get; } = new SkinSvgPalette("Default");
            public static SkinSvgPalette OfficeDarkGray { get; } = new SkinSvgPalette("Office Dark Gray");
            public static SkinSvgPalette Darkness { get; } = new SkinSvgPalette("Darkness");
            public static SkinSvgPalette Calmness { get; } = new SkinSvgPalette("Calmness");
            public static SkinSvgPalette Clearness { get; } = new SkinSvgPalette("Clearness");
            public static SkinSvgPalette Freshness { get; } = new SkinSvgPalette("Freshness");
            public static SkinSvgPalette Sharpness { get; } = new SkinSvgPalette("Sharpness");
        }
    }

    /// <summary>The application-wide default look and feel component of a form.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) : this() { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
        public bool EnableBonusSkins { get; set; }
    }

    public interface ISupportLookAndFeel
    {
        bool IgnoreChildren { get; }
        UserLookAndFeel LookAndFeel { get; }
    }

    /// <summary>The named colours of the active skin (appearance only: plain system colours).</summary>
    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Primary => Color.FromArgb(0, 120, 215);
            public static Color Success => Color.FromArgb(16, 124, 16);
            public static Color Warning => Color.FromArgb(255, 185, 0);
            public static Color Danger => Color.FromArgb(232, 17, 35);
            public static Color Question => Color.FromArgb(0, 99, 177);
            public static Color Information => Color.FromArgb(0, 120, 215);
        }
        public static class ForeColors
        {
            public static Color Information => Color.FromArgb(0, 120, 215);
            public static Color Warning => Color.FromArgb(157, 93, 0);
            public static Color Critical => Color.FromArgb(197, 15, 31);
            public static Color Question => Color.FromArgb(0, 99, 177);
            public static Color DisabledText => SystemColors.GrayText;
            public static Color WindowText => SystemColors.WindowText;
            public static Color ControlText => SystemColors.ControlText;
            public static Color HighlightText => SystemColors.HighlightText;
        }
        public static class IconColors
        {
            public static Color Red => Color.FromArgb(232, 17, 35);
            public static Color Green => Color.FromArgb(16, 124, 16);
            public static Color Blue => Color.FromArgb(0, 120, 215);
            public static Color Yellow => Color.FromArgb(255, 185, 0);
            public static Color Black => Color.Black;
            public static Color White => Color.White;
        }
    }
}

namespace DevExpress.LookAndFeel.Helpers { }

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;

    /// <summary>Skin registration: the application allows skinned forms and names the skins it knows.</summary>
    public class SkinManager
    {
        static SkinManager defaultManager;
        readonly List<SkinContainer> skins = new List<SkinContainer>();

        public static SkinManager Default => defaultManager ?? (defaultManager = new SkinManager());
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() => AllowFormSkins = true;
        public static void DisableFormSkins() => AllowFormSkins = false;
        /// <summary>
        /// Does nothing in this stub. In the suite it turns on skinning of MDI child forms.
        /// </summary>
        public static void EnableMdiFormSkins() { }
        public static void EnableFormSkinsIfNotVista() => AllowFormSkins = true;

        public IList<SkinContainer> Skins => skins;
        public void RegisterSkin(string name) { if (GetSkin(name) == null) skins.Add(new SkinContainer(name)); }
        /// <summary>
        /// Registers no skins in this stub. The suite's SkinManager registers the skins that the
        /// given assembly contains.
        /// </summary>
        public void RegisterAssembly(System.Reflection.Assembly assembly) { }
        public SkinContainer GetSkin(string name) => skins.Find(s => string.Equals(s.SkinName, name, StringComparison.OrdinalIgnoreCase));
    }

    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    /// <summary>Colours and elements of a skin, looked up by name (appearance only).</summary>
    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
        public SkinProperties Properties { get; } = new SkinProperties();
        /// <summary>
        /// In this stub any name yields a fresh, empty element. In the suite, a name the skin does
        /// not define gives null, so checks for null never fire here.
        /// </summary>
        public SkinElement this[string name] => new SkinElement(name);
        public Color GetSystemColor(Color color) => color;
        public string Name { get; set; }
        public Color TranslateColor(Color color) => color;
    }

    public class SkinColors
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Color GetColor(string name) => colors.TryGetValue(name, out var c) ? c : name == "Highlight" ? SystemColors.Highlight : name == "Control" ? SystemColors.Control : SystemColors.ControlText;
        public Color GetColor(string name, Color defaultColor) => colors.TryGetValue(name, out var c) ? c : defaultColor;
        public Color this[string name] { get => GetColor(name); set => colors[name] = value; }
    }
    public class SkinProperties : Dictionary<string, object>
    {
        public int GetInteger(string name) => TryGetValue(name, out var v) && v is int i ? i : 0;
        public bool GetBoolean(string name) => TryGetValue(name, out var v) && v is bool b && b;
        public Color GetColor(string name) => TryGetValue(name, out var v) && v is Color c ? c : Color.Empty;
    }

    public class SkinElement
    {
        public SkinElement(string name) { ElementName = name; }
        public string ElementName { get; }
        public SkinColor Color { get; } = new SkinColor();
        public SkinBorder Border { get; } = new SkinBorder();
        /// <summary>
        /// Always null in this stub, as is Glyph. A suite element returns the image its skin
        /// defines for it.
        /// </summary>
        public SkinImage Image => null;
        public SkinImage Glyph => null;
        public SkinProperties Properties { get; } = new SkinProperties();
        public Skin Owner { get; } = null;
        public DevExpress.Utils.AppearanceDefault Apply(DevExpress.Utils.AppearanceObject appearance) => new DevExpress.Utils.AppearanceDefault(Color.ForeColor, Color.BackColor);
        public DevExpress.Utils.AppearanceDefault GetAppearanceDefault() => new DevExpress.Utils.AppearanceDefault(Color.ForeColor, Color.BackColor);
    }
    public class SkinColor
    {
        public Color BackColor { get; set; } = SystemColors.Control;
        public Color BackColor2 { get; set; } = SystemColors.Control;
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public Color SolidImageCenterColor { get; set; }
        public Color GetBackColor() => BackColor;
        public Color GetForeColor() => ForeColor;
    }
    public class SkinBorder { public Color All { get; set; } = SystemColors.ControlDark; public Color Left => All; public Color Top => All; public Color Right => All; public Color Bottom => All; }
    public class SkinImage { public Image Image { get; set; } }

    public static class CommonSkins
    {
        public const string SkinForm = "Form";
        public const string SkinGroupPanel = "GroupPanel";
        public const string SkinLabel = "Label";
        public const string SkinTextBorder = "TextBorder";
        public const string SkinButton = "Button";
        public const string SkinHighlight = "Highlight";
        public const string SkinBackButton = "BackButton";
        /// <summary>
        /// Builds a new Skin on each call that carries only the active skin name, with default
        /// colours. The suite returns the loaded skin with its own elements and colours.
        /// </summary>
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin { Name = lookAndFeel?.ActiveSkinName };
        public static Skin GetSkin(ISkinProvider provider) => new Skin();
    }
    public static class EditorsSkins { public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin(); }
    public static class GridSkins { public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin(); }
    public static class BarSkins { public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin(); }
    public static class RibbonSkins { public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin(); }
    public static class NavPaneSkins { public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin(); }
    public static class TabSkins { public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin(); }

    public interface ISkinProvider { string SkinName { get; } }

    /// <summary>The names of the skin colours that the screens ask for.</summary>
    public static class CommonColors
    {
        public const string ReadOnly = "ReadOnly";
        public const string DisabledText = "DisabledText";
        public const string DisabledControl = "DisabledControl";
        public const string Critical = "Critical";
        public const string Warning = "Warning";
        public const string Information = "Information";
        public const string Question = "Question";
        public const string WindowText = "WindowText";
        public const string Window = "Window";
        public const string Control = "Control";
        public const string ControlText = "ControlText";
        public const string HighlightText = "HighlightText";
        public const string Highlight = "Highlight";
    }
}
