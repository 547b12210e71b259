// Stand-in for the remaining editors of DevExpress.XtraEditors (control suite 22.2): CheckEdit, PictureEdit,
// ColorEdit, RadioGroup, the track and progress bars, and their repository items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; EditValue is ValueChecked / ValueUnchecked / ValueGrayed. Check edits that share a
    /// RadioGroupIndex under one parent act as radio buttons.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() { EditValue = false; }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }
        /// <summary>
        /// QueryCheckStateByValue is declared but never raised in this stub, so StateOf alone maps
        /// an edit value to a check state. DevExpress raises this event so that a handler can
        /// choose the state for a value that matches none of ValueChecked, ValueUnchecked or
        /// ValueGrayed.
        /// </summary>
        public event ItemCheckingEventHandler QueryCheckStateByValue;

        CheckBox Box => (CheckBox)InnerControl;
        protected override Control CreateInnerControl()
        {
            var box = new CheckBox { AutoCheck = false, ThreeState = false };
            box.Click += (s, e) => Toggle();
            return box;
        }

        void Toggle()
        {
            if (Properties.ReadOnly || !Enabled) return;
            if (Properties.RadioGroupIndex >= 0) { if (!Checked) SetUserState(CheckState.Checked); return; }
            var next = CheckState == CheckState.Unchecked ? CheckState.Checked : CheckState == CheckState.Checked && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            SetUserState(next);
        }
        void SetUserState(CheckState state) => OnUserValue(Properties.ValueOf(state));

        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = Properties.ValueOf(value ? CheckState.Checked : CheckState.Unchecked); }
        public CheckState CheckState
        {
            get => Properties.StateOf(EditValue);
            set => EditValue = Properties.ValueOf(value);
        }

        protected override void OnEditValueChanged()
        {
            var oldState = Properties.StateOf(OldEditValue);
            base.OnEditValueChanged();
            if (Properties.StateOf(EditValue) == oldState) return;
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var sibling in SiblingRadios()) sibling.Checked = false;
            Properties.RaiseCheckedChanged(this);
        }

        /// <summary>The check edits of the group: those of the same index in this one's own container.</summary>
        IEnumerable<CheckEdit> SiblingRadios() => Parent.Controls.OfType<CheckEdit>().Where(c => c != this && c.Properties.RadioGroupIndex == Properties.RadioGroupIndex).ToList();

        protected override void UpdateInnerControlCore()
        {
            var box = Box;
            box.Text = Properties.Caption ?? string.Empty;
            box.ThreeState = Properties.AllowGrayed;
            box.CheckState = CheckState;
            box.Appearance = System.Windows.Forms.Appearance.Normal;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            box.TextAlign = ContentAlignment.MiddleLeft;
        }
        public override string Text { get => Properties.Caption; set { Properties.Caption = value; UpdateInnerControl(); } }
        public override Size GetPreferredSize(Size proposedSize) => Properties.AutoWidth ? Box.GetPreferredSize(proposedSize) : new Size(Width, Math.Max(19, Box.PreferredSize.Height));
    }

    /// <summary>
    /// This stub draws the same check box as CheckEdit, and Properties stays a
    /// RepositoryItemCheckEdit because CreateRepositoryItem is not overridden. DevExpress draws a
    /// sliding switch whose Properties is a RepositoryItemToggleSwitch, and it shows that item's
    /// OnText and OffText; this stub never shows them.
    /// </summary>
    public class ToggleSwitch : CheckEdit
    {
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled { add => CheckedChanged += value; remove => CheckedChanged -= value; }
    }

    /// <summary>A picture editor; EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public event EventHandler ImageChanged;
        /// <summary>
        /// ImageLoading is declared but never raised in this stub, and LoadImage reads the chosen
        /// file directly. DevExpress raises the event while loading an image so that a handler can
        /// supply or replace the picture.
        /// </summary>
        public event DevExpress.XtraEditors.Events.ImageLoadingEventHandler ImageLoading;

        PictureBox Box => (PictureBox)InnerControl;
        protected override Control CreateInnerControl() => new PictureBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };

        public Image Image
        {
            get => EditValue as Image ?? (EditValue is byte[] bytes && bytes.Length > 0 ? ImageFromBytes(bytes) : null);
            set => EditValue = value;
        }
        static Image ImageFromBytes(byte[] bytes)
        {
            try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { return null; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ImageChanged?.Invoke(this, EventArgs.Empty); }
        protected override void UpdateInnerControlCore()
        {
            var box = Box;
            box.Image = Image ?? Properties.NullImage();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (!Properties.Appearance.BackColor.IsEmpty) box.BackColor = Properties.Appearance.BackColor;
        }
        public void LoadImage()
        {
            using (var dialog = new OpenFileDialog { Filter = Properties.OpenFileDialogFilter ?? "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif" })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) LoadImage(dialog.FileName);
        }
        public void LoadImage(string path) { EditValue = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))); loadedPath = path; }
        public void ClearImage() => EditValue = null;
        public void CopyImage() { if (Image != null) Clipboard.SetImage(Image); }
        public void PasteImage() { if (Clipboard.ContainsImage()) EditValue = Clipboard.GetImage(); }
        public Image GetImage() => Image;
        string loadedPath;
        /// <summary>The file the shown picture was loaded from (empty when it was not loaded from a file).</summary>
        public string GetLoadedImageLocation() => loadedPath ?? string.Empty;
        public bool ShowToolTips { get; set; } = true;
        public DevExpress.Utils.Svg.SvgImage SvgImage { get => Properties.SvgImage; set { Properties.SvgImage = value; EditValue = value?.Render(Properties.SvgImageSize.IsEmpty ? new Size(Math.Max(1, (int)value.Width), Math.Max(1, (int)value.Height)) : Properties.SvgImageSize); } }
        public Size SvgImageSize { get => Properties.SvgImageSize; set => Properties.SvgImageSize = value; }
        public override Size GetPreferredSize(Size proposedSize) => Size;
    }

    public class ImageEdit : PopupBaseEdit
    {
        public new RepositoryItemImageEdit Properties => (RepositoryItemImageEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageEdit();
        public Image Image { get => EditValue as Image; set => EditValue = value; }
    }

    /// <summary>A colour editor; the button opens a ColorDialog. EditValue is a Color (or its ARGB value).</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit() { EditValue = Color.Black; }
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        /// <summary>A colour given as a Color reads as its ARGB value when the editor stores colours as integers (an empty one as none).</summary>
        public override object EditValue
        {
            get => Properties.StoreColorAsInteger && base.EditValue is Color c ? (c.IsEmpty ? null : (object)c.ToArgb()) : base.EditValue;
            set => base.EditValue = value;
        }
        public Color Color
        {
            get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty;
            set => EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value;
        }
        protected override void UpdateInnerControlCore()
        {
            base.UpdateInnerControlCore();
            if (MaskBox == null) return;
            MaskBox.ReadOnly = true;
            MaskBox.BackColor = Color.IsEmpty ? SystemColors.Window : Color.FromArgb(255, Color);
            MaskBox.ForeColor = Color.GetBrightness() < 0.5 ? Color.White : Color.Black;
            MaskBox.Text = Color.IsEmpty ? string.Empty : Color.IsNamedColor ? Color.Name : "#" + Color.ToArgb().ToString("X8");
        }
        protected override void OnUserText(string text) { }
        /// <summary>
        /// This stub opens the Windows ColorDialog in place of the DevExpress drop-down palette,
        /// which has custom, web and system colour tabs. ShowWebColors, ShowSystemColors,
        /// ShowCustomColors and ShowColorDialog are stored but never read here.
        /// </summary>
        protected override void ShowPopupCore()
        {
            using (var dialog = new ColorDialog { Color = Color, FullOpen = true })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) OnUserValue(Properties.StoreColorAsInteger ? (object)dialog.Color.ToArgb() : dialog.Color);
            ClosePopup();
        }
    }
    public class ColorPickEdit : ColorEdit
    {
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        public RadioGroup() { Properties.Items.CollectionChanged += (s, e) => Rebuild(); }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        void Rebuild()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var index = i;
                var button = new RadioButton { Text = item.Description, Enabled = item.Enabled, Visible = item.Visible, AutoCheck = false, Tag = item };
                button.Click += (s, e) => { if (!Properties.ReadOnly) OnUserValue(Properties.Items[index].Value); };
                buttons.Add(button);
                Controls.Add(button);
            }
            PerformLayout();
            UpdateInnerControl();
        }
        protected override void LayoutInner()
        {
            if (buttons.Count == 0) return;
            var columns = Properties.Columns > 0 ? Properties.Columns : (Width > Height * 2 ? buttons.Count : 1);
            var rows = (buttons.Count + columns - 1) / columns;
            var w = ClientSize.Width / columns; var h = Math.Max(20, ClientSize.Height / Math.Max(1, rows));
            for (int i = 0; i < buttons.Count; i++) buttons[i].Bounds = new Rectangle((i % columns) * w, (i / columns) * h, w, Math.Min(h, 24));
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }
        protected override void UpdateInnerControlCore()
        {
            var selected = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selected;
        }
    }

    /// <summary>A track bar; EditValue and Value are ints within Minimum..Maximum.</summary>
    public class TrackBarControl : BaseEdit
    {
        public TrackBarControl() { EditValue = 0; }
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTrackBar();
        public event EventHandler ValueChanged;
        public event EventHandler Scroll;
        /// <summary>
        /// Each call builds a new view info from the editor's current size with fixed geometry.
        /// DevExpress returns the view info it calculated when it last laid out and drew the
        /// control.
        /// </summary>
        public DevExpress.XtraEditors.ViewInfo.TrackBarViewInfo GetViewInfo() => new DevExpress.XtraEditors.ViewInfo.TrackBarViewInfo(this);
        TrackBar Bar => (TrackBar)InnerControl;
        protected override Control CreateInnerControl()
        {
            var bar = new TrackBar { AutoSize = false };
            bar.ValueChanged += (s, e) => OnUserValue(bar.Value);
            bar.Scroll += (s, e) => Scroll?.Invoke(this, e);
            return bar;
        }
        // text that is no number (a bar item's caption given to the item's host) leaves the position as it is
        protected override object NormalizeEditValue(object value) => value == null || value is DBNull ? 0
            : value is string text && !int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out _) ? EditValue ?? 0
            : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public int Value { get => Convert.ToInt32(EditValue); set => EditValue = value; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void UpdateInnerControlCore()
        {
            var bar = Bar; var p = Properties;
            bar.Minimum = Math.Min(p.Minimum, p.Maximum); bar.Maximum = Math.Max(p.Minimum, p.Maximum);
            bar.SmallChange = p.SmallChange; bar.LargeChange = p.LargeChange; bar.TickFrequency = Math.Max(1, p.TickFrequency);
            bar.TickStyle = p.TickStyle; bar.Orientation = p.Orientation;
            bar.Value = Math.Min(bar.Maximum, Math.Max(bar.Minimum, Value));
        }
    }
    /// <summary>
    /// This stub adds nothing to TrackBarControl, so its Properties stays a RepositoryItemTrackBar.
    /// RepositoryItemZoomTrackBar, its SmallChangeUseMode and its ButtonClick never reach this
    /// control. DevExpress's zoom track bar uses its own repository item and draws zoom buttons at
    /// the ends of the track.
    /// </summary>
    public class ZoomTrackBarControl : TrackBarControl { }

    /// <summary>A progress bar; Position (the edit value) runs from Minimum to Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() { EditValue = 0; }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        protected ProgressBar Bar => (ProgressBar)InnerControl;
        protected override Control CreateInnerControl() => new ProgressBar();
        protected override object NormalizeEditValue(object value) => value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public int Position { get => Convert.ToInt32(EditValue); set => EditValue = Math.Min(Properties.Maximum, Math.Max(Properties.Minimum, value)); }
        public void PerformStep() => Position += Properties.Step;
        public void Increment(int value) => Position += value;
        public void Decrement(int value) => Position -= value;
        public void ResetPosition() => Position = Properties.Minimum;
        protected override void UpdateInnerControlCore()
        {
            var bar = Bar; var p = Properties;
            bar.Minimum = Math.Min(p.Minimum, p.Maximum); bar.Maximum = Math.Max(p.Minimum, p.Maximum); bar.Step = p.Step;
            bar.Value = Math.Min(bar.Maximum, Math.Max(bar.Minimum, Position));
        }
    }

    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        protected override Control CreateInnerControl() => new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 50 };
        protected override void UpdateInnerControlCore() => Bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Math.Max(1, Properties.MarqueeAnimationSpeed);
    }
}

namespace DevExpress.XtraEditors.Events
{
    public class PopupMenuShowingEventArgs : System.ComponentModel.CancelEventArgs { public PopupMenuShowingEventArgs(DevExpress.Utils.Menu.DXPopupMenu menu, System.Drawing.Point point) { Menu = menu; Point = point; } public DevExpress.Utils.Menu.DXPopupMenu Menu { get; } public DevExpress.Utils.Menu.DXPopupMenu PopupMenu => Menu; public System.Drawing.Point Point { get; } public bool RestoreMenu { get; set; } }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class ImageLoadingEventArgs : EventArgs { public string FileName { get; set; } public bool Handled { get; set; } public System.Drawing.Image Image { get; set; } }
    public delegate void ImageLoadingEventHandler(object sender, ImageLoadingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors;

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event EventHandler QueryCheckStateByValue;
        public string Caption { get; set; } = string.Empty;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }
        public int CheckBoxSize { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public object Images { get; set; }
        public int ImageIndexChecked { get; set; } = -1;
        public int ImageIndexUnchecked { get; set; } = -1;
        public int ImageIndexGrayed { get; set; } = -1;
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public bool NullStyle { get; set; }
        protected override BaseEdit CreateEditorInstance() => new CheckEdit();

        internal CheckState StateOf(object value)
        {
            if (Equals(value, ValueChecked) || (value is bool b && b && ValueChecked is bool)) return CheckState.Checked;
            if (Equals(value, ValueUnchecked) || (value is bool b2 && !b2 && ValueUnchecked is bool)) return CheckState.Unchecked;
            if (value == null || value is DBNull) return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (value is CheckState cs) return cs;
            return Convert.ToString(value) == Convert.ToString(ValueChecked) ? CheckState.Checked : AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        internal object ValueOf(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }

        protected override string FormatValue(FormatInfo format, object value) => StateOf(value) == CheckState.Checked ? "Checked" : StateOf(value) == CheckState.Unchecked ? "Unchecked" : string.Empty;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { Caption = c.Caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; CheckedChanged = c.CheckedChanged; CheckStyle = c.CheckStyle; }
        }
    }
    public class CheckEditImageOptions : ImageOptions { public DevExpress.Utils.Svg.SvgImage SvgImageChecked { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImageUnchecked { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImageGrayed { get; set; } public Image ImageChecked { get; set; } public Image ImageUnchecked { get; set; } }
    public class CheckBoxOptions { public CheckStyles Style { get; set; } public Color SvgColorChecked { get; set; } public Color SvgColorUnchecked { get; set; } public Color SvgColorGrayed { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImageChecked { get; set; } }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; }
        public string OffText { get; set; }
        public bool ShowText { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>
        /// ShowMenu, the zoom and scroll switches and the camera item are stored but never read in
        /// this stub. PopupMenuShowing is never raised, because the inner PictureBox shows no
        /// context menu. In DevExpress, ShowMenu turns the editor's context menu on or off; that
        /// menu offers cut, copy, paste, load and save.
        /// </summary>
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DefaultBoolean AllowZoom { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public DefaultBoolean AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public string OpenFileDialogFilter { get; set; }
        public Image InitialImage { get; set; }
        public Image ErrorImage { get; set; }
        public ImageOptions InitialImageOptions { get; } = new ImageOptions();
        public ImageOptions ErrorImageOptions { get; } = new ImageOptions();
        public string NullText { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public bool Stretch { get; set; }
        public int CustomHeight { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowScrollBars { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        internal Image NullImage() => InitialImage;
        public event DevExpress.XtraEditors.Events.PopupMenuShowingEventHandler PopupMenuShowing;
        protected override BaseEdit CreateEditorInstance() => new PictureEdit();
        protected override string FormatValue(FormatInfo format, object value) => value == null ? (NullText ?? string.Empty) : string.Empty;
    }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new ImageEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowWebColors { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public bool ShowColorDialog { get; set; } = true;
        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
        public HorzAlignment ColorAlignment { get; set; }
        public Color AutomaticColor { get; set; }
        public ColorText ColorText { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ColorEdit();
        protected override string FormatValue(FormatInfo format, object value)
        {
            var c = value is Color col ? col : value is int i ? Color.FromArgb(i) : Color.Empty;
            return c.IsEmpty ? string.Empty : c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8");
        }
    }
    public enum ColorText { Native, Integer }
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public bool ShowMoreColorsButton { get; set; }
        public bool ShowMakeWebSafeButton { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ColorPickEdit();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public event EventHandler SelectedIndexChanged;
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public int ItemHorzAlignment { get; set; }
        protected override BaseEdit CreateEditorInstance() => new RadioGroup();
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        protected override string FormatValue(FormatInfo format, object value) { var i = Items.GetItemIndexByValue(value); return i >= 0 ? Items[i].Description : base.FormatValue(format, value); }
    }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int TickFrequency { get; set; } = 1;
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public Orientation Orientation { get; set; }
        public bool ShowLabels { get; set; }
        public bool ShowValueToolTip { get; set; }
        public bool HighlightSelectedRange { get; set; }
        public List<TrackBarLabel> Labels { get; } = new List<TrackBarLabel>();
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public VertAlignment Alignment { get; set; }
        public bool AutoSize { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new TrackBarControl();
    }
    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public SmallChangeUseMode SmallChangeUseMode { get; set; }
        internal void RaiseButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }
    public enum SmallChangeUseMode { ArrowKeys, ArrowKeysAndMouse }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
        public DevExpress.XtraEditors.Controls.ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool FlowAnimationEnabled { get; set; }
        public ProgressPadding ProgressPadding { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ProgressBarControl();
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (!ShowTitle || value == null) return string.Empty;
            var v = Convert.ToDouble(value);
            return PercentView ? string.Format(CultureInfo.CurrentCulture, "{0:0}%", Maximum == Minimum ? 0 : 100.0 * (v - Minimum) / (Maximum - Minimum)) : v.ToString(CultureInfo.CurrentCulture);
        }
    }
    public enum ProgressKind { Horizontal, Vertical }
    public class ProgressPadding { }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool Stopped { get; set; }
        public MarqueeAnimationSpeedMode MarqueeWidth { get; set; }
        protected override BaseEdit CreateEditorInstance() => new MarqueeProgressBarControl();
    }
    public enum MarqueeAnimationSpeedMode { Default }

    public class RepositoryItemHypertextLabel : RepositoryItem
    {
        public object HtmlImages { get; set; }
        public event DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;
        protected override BaseEdit CreateEditorInstance() => new TextEdit();
        /// <summary>
        /// This stub shows the value as plain text with every tag stripped and edits it in a
        /// TextEdit, for example "&lt;b&gt;Hi&lt;/b&gt;" formats as "Hi". DevExpress renders the
        /// markup and raises HyperlinkClick for links, but this stub never raises that event.
        /// </summary>
        protected override string FormatValue(FormatInfo format, object value) => System.Text.RegularExpressions.Regex.Replace(Convert.ToString(value) ?? string.Empty, "<[^>]*>", string.Empty);
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>The geometry of an editor as drawn.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(DevExpress.XtraEditors.BaseEdit editor) { Editor = editor; }
        public DevExpress.XtraEditors.BaseEdit Editor { get; }
        public System.Drawing.Rectangle Bounds => Editor?.ClientRectangle ?? System.Drawing.Rectangle.Empty;
        public object EditValue => Editor?.EditValue;
    }
    /// <summary>Where a track bar's thumb is drawn.</summary>
    public class TrackBarViewInfo : BaseEditViewInfo
    {
        public TrackBarViewInfo(DevExpress.XtraEditors.TrackBarControl editor) : base(editor) { }
        /// <summary>
        /// Thumb geometry here assumes a fixed 20-pixel thumb that slides over Width minus 20
        /// pixels. For example, Minimum 0, Maximum 10, Value 5 and Width 220 give x = 5 × 200 / 10
        /// = 100. DevExpress measures the thumb and track from the current skin instead.
        /// </summary>
        public System.Drawing.Rectangle ThumbBounds
        {
            get
            {
                var bar = (DevExpress.XtraEditors.TrackBarControl)Editor;
                var p = bar.Properties;
                var range = Math.Max(1, p.Maximum - p.Minimum);
                var x = (int)((bar.Value - p.Minimum) * (double)(bar.Width - 20) / range);
                return new System.Drawing.Rectangle(x, 0, 20, bar.Height);
            }
        }
        public System.Drawing.Rectangle TrackLineContentRect => new System.Drawing.Rectangle(10, 0, Math.Max(0, Editor.Width - 20), Editor.Height);
    }
    public class DateEditViewInfo : BaseEditViewInfo { public DateEditViewInfo(DevExpress.XtraEditors.BaseEdit editor) : base(editor) { } public System.Drawing.Rectangle ContextImageBounds => System.Drawing.Rectangle.Empty; }
}
