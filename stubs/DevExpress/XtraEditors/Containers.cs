// Stand-in for the labels, buttons, panels, forms and list boxes of DevExpress.XtraEditors (control suite 22.2):
// LabelControl, SimpleButton, DropDownButton, CheckButton, HyperlinkLabelControl, PanelControl, GroupControl,
// XtraUserControl, XtraForm, XtraScrollableControl, SplitContainerControl, ListBoxControl, CheckedListBoxControl,
// PopupContainerControl/Edit and SeparatorControl, on their System.Windows.Forms counterparts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text label drawn with its Appearance; sizes itself by AutoSizeMode.</summary>
    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
        }
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AdjustSize(); } }
        public bool AllowHtmlString { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelLineStyle LineStyle { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public Color LineColor { get; set; }
        public bool LineVisible { get; set; }
        public bool ShowLineShadow { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); AdjustSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); AdjustSize(); }

        /// <summary>The text without the HTML-like tags it may carry when AllowHtmlString is on.</summary>
        internal string PlainText => AllowHtmlString ? System.Text.RegularExpressions.Regex.Replace(Text ?? string.Empty, "<[^>]*>", string.Empty) : Text ?? string.Empty;

        void AdjustSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            var size = TextRenderer.MeasureText(PlainText.Length == 0 ? " " : PlainText, Font, autoSizeMode == LabelAutoSizeMode.Vertical ? new Size(Width, int.MaxValue) : Size.Empty,
                autoSizeMode == LabelAutoSizeMode.Vertical ? TextFormatFlags.WordBreak : TextFormatFlags.Default);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = size.Height + Padding.Vertical;
            else if (autoSizeMode == LabelAutoSizeMode.Default || autoSizeMode == LabelAutoSizeMode.Horizontal) Size = new Size(size.Width + Padding.Horizontal, size.Height + Padding.Vertical);
        }
        public override Size GetPreferredSize(Size proposedSize) => TextRenderer.MeasureText(PlainText.Length == 0 ? " " : PlainText, Font) + Padding.Size;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rect = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var image = ImageOptions.GetImage();
            // The image always sits at the left, vertically centred, with a fixed 3-pixel gap
            // before the text. ImageAlignToText and IndentBetweenImageAndText are not read here,
            // whereas the suite's label places the image by ImageAlignToText and spaces it by
            // IndentBetweenImageAndText.
            if (image != null) { e.Graphics.DrawImage(image, rect.X, rect.Y + (rect.Height - image.Height) / 2, image.Width, image.Height); rect.X += image.Width + 3; rect.Width -= image.Width + 3; }
            var options = Appearance.TextOptions;
            // LineStyle, LineOrientation, LineLocation, LineColor, LineVisible and ShowLineShadow
            // are stored but never read while painting, so this stub never draws a line. The
            // suite's label draws a line beside or through its text from these settings.
            var flags = TextFormatFlags.TextBoxControl | (options.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine)
                | (options.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : options.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left)
                | (options.VAlignment == VertAlignment.Center ? TextFormatFlags.VerticalCenter : options.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top);
            // With AllowHtmlString on, the tags are stripped and the text is drawn in one font and
            // colour. The suite's label renders the formatting the tags ask for, such as bold or
            // colour.
            TextRenderer.DrawText(e.Graphics, PlainText, Font, rect, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
        internal void RaiseHyperlinkClick(HyperlinkClickEventArgs e) => HyperlinkClick?.Invoke(this, e);
    }
    public enum LineLocation { Default, Left, Right, Top, Bottom, Center }

    /// <summary>A label whose &lt;href&gt; text raises HyperlinkClick when clicked.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { AllowHtmlString = true; Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public new event HyperlinkClickEventHandler HyperlinkClick;
        public AppearanceObject LinkAppearance { get; } = new AppearanceObject();
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Any click anywhere on the control raises HyperlinkClick, with the first href's
            // target, or with the whole plain text when there is no href. The suite's control
            // raises it only for a click on the link text, and it styles links by LinkAppearance,
            // which is not applied here.
            var match = System.Text.RegularExpressions.Regex.Match(Text ?? string.Empty, "<href\\s*=?\\s*([^>]*)>(.*?)</href>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            var args = new HyperlinkClickEventArgs { Link = match.Success ? match.Groups[1].Value.Trim('"', '\'') : PlainText, Text = match.Success ? match.Groups[2].Value : PlainText };
            HyperlinkClick?.Invoke(this, args);
            RaiseHyperlinkClick(args);
        }
    }

    /// <summary>A push button drawn with its caption and image; also serves as a form's accept/cancel button.</summary>
    public class SimpleButton : BaseStyleControl, IButtonControl
    {
        bool pressed, hot;
        public SimpleButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            Size = new Size(75, 23);
            ImageOptions.Changed += (s, e) => Invalidate();
        }
        public DialogResult DialogResult { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public DevExpress.XtraEditors.Controls.PaintStyles PaintStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public bool IsDefault { get; private set; }

        public void NotifyDefault(bool value) { IsDefault = value; Invalidate(); }

        /// <summary>Raises Click as a user's click would (and closes a dialog with DialogResult).</summary>
        public void PerformClick() { if (CanSelect || Enabled) OnClick(EventArgs.Empty); }

        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            if (form != null && DialogResult != DialogResult.None && form.Modal) form.DialogResult = DialogResult;
            base.OnClick(e);
        }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) { pressed = true; if (AllowFocus) Focus(); Invalidate(); } }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressed = false; Invalidate(); }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hot = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = false; Invalidate(); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) PerformClick(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var text = TextRenderer.MeasureText(Text ?? string.Empty, Font);
            var image = ImageOptions.GetImage();
            return new Size(text.Width + 16 + (image != null ? image.Width + 4 : 0), Math.Max(23, Math.Max(text.Height, image?.Height ?? 0) + 8));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var rect = ClientRectangle;
            // The button is drawn with system colours and a flat border. LookAndFeel, ButtonStyle,
            // AllowHtmlDraw and ShowFocusRectangle are not read, unlike the suite's button, which
            // paints itself from its skin.
            var back = Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty ? Appearance.BackColor : hot ? ControlPaint.Light(SystemColors.Control) : SystemColors.Control;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, rect);
            if (PaintStyle != DevExpress.XtraEditors.Controls.PaintStyles.Light || hot)
                ControlPaint.DrawBorder(e.Graphics, rect, pressed ? SystemColors.ControlDarkDark : IsDefault || Focused ? SystemColors.Highlight : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            var image = ImageOptions.GetImage();
            var textSize = TextRenderer.MeasureText(Text ?? string.Empty, Font);
            var content = new Rectangle(rect.X + 4, rect.Y + 2, rect.Width - 8, rect.Height - 4);
            if (image != null)
            {
                var onlyImage = string.IsNullOrEmpty(Text) || ImageOptions.Location == ImageLocation.MiddleCenter;
                int iw = Math.Min(image.Width, content.Width), ih = Math.Min(image.Height, content.Height);
                var ix = onlyImage ? content.X + (content.Width - iw) / 2 : content.X + Math.Max(0, (content.Width - iw - 4 - textSize.Width) / 2);
                e.Graphics.DrawImage(image, new Rectangle(ix, content.Y + (content.Height - ih) / 2, iw, ih));
                if (onlyImage) return;
                content = new Rectangle(ix + iw + 4, content.Y, content.Right - ix - iw - 4, content.Height);
                TextRenderer.DrawText(e.Graphics, Text, Font, content, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                return;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, content, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button with an arrow that opens its DropDownControl (a popup menu).</summary>
    public class DropDownButton : SimpleButton
    {
        public IDXDropDownControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;
        protected override void OnClick(EventArgs e)
        {
            var local = PointToClient(MousePosition);
            // DropDownArrowStyle is stored but never read, so the arrow is always drawn and its
            // 18-pixel strip at the right always opens the drop-down. The suite's button leaves
            // the arrow out when the style is Hide.
            if (ActAsDropDown || local.X > Width - 18) { ArrowButtonClick?.Invoke(this, e); ShowDropDown(); return; }
            base.OnClick(e);
        }
        public void ShowDropDown() { ShowDropDownControl?.Invoke(this, EventArgs.Empty); DropDownControl?.Show(null, PointToScreen(new Point(0, Height))); }
        public void HideDropDown() => DropDownControl?.Hide();
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "▼", Font, new Rectangle(Width - 18, 0, 16, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    /// <summary>The drop-down of a DropDownButton (a popup menu).</summary>
    public interface IDXDropDownControl
    {
        void Show(DevExpress.Utils.Menu.IDXMenuManager manager, Point showPoint);
        void Hide();
        bool Visible { get; }
    }

    /// <summary>A toggle button: a click flips Checked; buttons sharing a GroupIndex act as one choice.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (var other in Parent.Controls.OfType<CheckButton>().Where(b => b != this && b.GroupIndex == GroupIndex)) other.Checked = false;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            if (!(GroupIndex >= 0 && Checked && !AllowAllUnchecked)) Checked = !Checked;
            base.OnClick(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isChecked) using (var pen = new Pen(SystemColors.Highlight, 2)) e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }

    /// <summary>A panel with the suite's appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize, ISupportLookAndFeel
    {
        public PanelControl() { LookAndFeel = new UserLookAndFeel(this); Appearance.Changed += (s, e) => ApplyAppearance(); }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles borderStyle;
        /// <summary>
        /// ContentImage and ContentImageAlignment are stored but never drawn, unlike the suite's
        /// panel, which paints that image in its client area at the given alignment.
        /// </summary>
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public DefaultBoolean AllowTouchScroll { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) Font = Appearance.Font;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraPanel : PanelControl { }

    /// <summary>A panel with a caption bar (the group's Text) above its content.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 22;
        bool showCaption = true;
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            base.BorderStyle = BorderStyles.Default;
            UpdatePadding();
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; UpdatePadding(); Invalidate(); } }
        /// <summary>
        /// CaptionLocation and GroupStyle are not read, so the caption is always a 22-pixel bar
        /// along the top. The suite's group can put its caption on any side.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public Image CaptionImage { get => CaptionImageOptions.Image; set => CaptionImageOptions.Image = value; }
        public bool AllowBorderColorBlending { get; set; }
        public bool AllowHtmlText { get; set; }
        /// <summary>
        /// CustomHeaderButtons are never drawn, and CustomButtonChecked and CustomButtonUnchecked
        /// are never raised here. CustomButtonClick fires only through RaiseCustomButtonClick. In
        /// the suite, these buttons show in the caption and clicking or checking them raises the
        /// events.
        /// </summary>
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonUnchecked;
        public GroupElementLocation ButtonsPanelLocation { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; return r; } }
        void UpdatePadding() => Padding = new Padding(2, showCaption ? CaptionHeight : 2, 2, 2);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (var brush = new SolidBrush(ControlPaint.Dark(BackColor, 0.05f))) e.Graphics.FillRectangle(brush, caption);
            var x = 6;
            var image = CaptionImageOptions.GetImage();
            if (image != null) { e.Graphics.DrawImage(image, new Rectangle(x, (CaptionHeight - 16) / 2, 16, 16)); x += 20; }
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : DevExpress.Utils.StyledFont.Of(Font, FontStyle.Bold), new Rectangle(x, 0, Width - x, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        internal void RaiseCustomButtonClick(DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) => CustomButtonClick?.Invoke(this, e);
    }

    public class GroupCaptionImageOptions : ImageOptions { public bool Visible { get; set; } = true; public GroupElementLocation Location { get; set; } }

    public class SidePanel : PanelControl { public bool AllowResize { get; set; } }

    /// <summary>A user control with the suite's look and feel.</summary>
    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public virtual string HtmlTemplate { get; set; }
    }

    /// <summary>A scrollable panel.</summary>
    public class XtraScrollableControl : ScrollableControl, ISupportLookAndFeel
    {
        public XtraScrollableControl() { LookAndFeel = new UserLookAndFeel(this); AutoScroll = true; }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AlwaysScrollActiveControlIntoView { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
    }
    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);
    public class XtraScrollEventArgs : ScrollEventArgs { public XtraScrollEventArgs(ScrollEventType type, int newValue) : base(type, newValue) { } }

    /// <summary>A form with the suite's look and feel.</summary>
    public class XtraForm : Form, ISupportLookAndFeel
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AllowFormSkin and FormBorderEffect are not read, so the form keeps the system title bar
        /// and border. The suite can skin the title bar and draw a shadow or glow around the form.
        /// </summary>
        public DefaultBoolean AllowFormSkin { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
        public string MdiChildCaptionFormatString { get; set; }
        public DefaultBoolean AllowMdiBar { get; set; }
        public FormBorderEffect FormBorderEffect { get; set; }
        public virtual string HtmlText { get => Text; set => Text = value; }
        public bool IsMdiChildForm => IsMdiChild;

        /// <summary>
        /// As on Windows, a window is no larger than the screen's working area, and a window centred on its owner or
        /// the screen stays inside it (Mono centres a window wider than its owner off the screen's edge).
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (TopLevel && !IsMdiChild && WindowState == FormWindowState.Normal)
            {
                var area = Screen.GetWorkingArea(new Rectangle(x, y, width, height));
                width = Math.Min(width, area.Width);
                height = Math.Min(height, area.Height);
                if (StartPosition == FormStartPosition.CenterParent || StartPosition == FormStartPosition.CenterScreen)
                {
                    x = Math.Max(area.Left, Math.Min(x, area.Right - width));
                    y = Math.Max(area.Top, Math.Min(y, area.Bottom - height));
                }
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public class FormIconOptions : ImageOptions { public bool ShowIcon { get; set; } = true; public Icon Icon { get; set; } }

    /// <summary>A dialog form base of the suite.</summary>
    public class XtraDialogForm : XtraForm { }

    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>One side of a split container.</summary>
    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel() { ShowCaption = false; base.BorderStyle = BorderStyles.NoBorder; }
        public int MinSize { get; set; }
        public new bool ShowCaption { get => base.ShowCaption; set => base.ShowCaption = value; }
    }

    /// <summary>Two panels side by side (or one above the other) with a movable splitter between them.</summary>
    public class SplitContainerControl : BaseControl
    {
        const int SplitterWidth = 5;
        int splitterPosition = 100;
        bool horizontal = true, dragging;
        SplitPanelVisibility panelVisibility;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Name = "Panel1" };
            Panel2 = new SplitGroupPanel { Name = "Panel2" };
            Controls.Add(Panel1); Controls.Add(Panel2);
            Size = new Size(400, 300);
        }

        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitterMoved;
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get => horizontal; set { horizontal = value; PerformLayout(); } }
        public int SplitterPosition { get => splitterPosition; set { if (splitterPosition == value) return; splitterPosition = value; PerformLayout(); SplitterPositionChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// A FixedPanel of None is laid out the same as Panel1: SplitterPosition stays Panel1's
        /// size whatever the container's size. In the suite, None resizes both panels in
        /// proportion.
        /// </summary>
        public SplitFixedPanel FixedPanel { get; set; } = SplitFixedPanel.Panel1;
        public bool IsSplitterFixed { get; set; }
        public SplitPanelVisibility PanelVisibility { get => panelVisibility; set { panelVisibility = value; PerformLayout(); } }
        /// <summary>
        /// Collapsed, CollapsePanel and ShowCaption are stored but never read by OnLayout. As a
        /// result, no panel ever collapses and the panels show no captions, unlike in the suite's
        /// control.
        /// </summary>
        public bool Collapsed { get; set; }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowSplitGlyph { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public SplitGroupPanel PanelByIndex(int index) => index == 0 ? Panel1 : Panel2;
        /// <summary>
        /// SwapPanels does nothing in this stub, whereas the suite's control exchanges the places
        /// of the two panels.
        /// </summary>
        public void SwapPanels() { }
        public Rectangle SplitterBounds => horizontal ? new Rectangle(Panel1.Right, 0, SplitterWidth, Height) : new Rectangle(0, Panel1.Bottom, Width, SplitterWidth);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var size = ClientSize;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (!Panel2.Visible) { Panel1.Bounds = ClientRectangle; return; }
            if (!Panel1.Visible) { Panel2.Bounds = ClientRectangle; return; }
            var total = horizontal ? size.Width : size.Height;
            var first = FixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
            first = Math.Max(Panel1.MinSize, Math.Min(first, total - SplitterWidth - Panel2.MinSize));
            first = Math.Max(0, first);
            if (horizontal) { Panel1.Bounds = new Rectangle(0, 0, first, size.Height); Panel2.Bounds = new Rectangle(first + SplitterWidth, 0, Math.Max(0, size.Width - first - SplitterWidth), size.Height); }
            else { Panel1.Bounds = new Rectangle(0, 0, size.Width, first); Panel2.Bounds = new Rectangle(0, first + SplitterWidth, size.Width, Math.Max(0, size.Height - first - SplitterWidth)); }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsSplitterFixed) return;
            Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            if (!dragging) return;
            var total = horizontal ? ClientSize.Width : ClientSize.Height;
            var at = horizontal ? e.X : e.Y;
            SplitterPosition = FixedPanel == SplitFixedPanel.Panel2 ? total - at - SplitterWidth : at;
        }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); dragging = !IsSplitterFixed && e.Button == MouseButtons.Left; }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); if (dragging) { dragging = false; SplitterMoved?.Invoke(this, EventArgs.Empty); } }
    }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    /// <summary>A list of items or of a data source's rows shown by DisplayMember.</summary>
    public class BaseListBoxControl : BaseStyleControl
    {
        protected readonly ListBox box;
        object dataSource; string displayMember = string.Empty, valueMember = string.Empty;

        public BaseListBoxControl()
        {
            box = CreateListBox();
            box.Dock = DockStyle.Fill;
            box.IntegralHeight = false;
            box.SelectedIndexChanged += (s, e) => { SelectedIndexChanged?.Invoke(this, e); SelectedValueChanged?.Invoke(this, e); };
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.Click += (s, e) => OnClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.Format += (s, e) => e.Value = GetItemText(e.ListItem);
            box.DrawItem += (s, e) => DrawItem(e);
            box.MouseClick += (s, e) => ClickContextButton(e.Location);
            Controls.Add(box);
        }
        protected virtual ListBox CreateListBox() => new ListBox();

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// Reload adds the source's rows to the list once, each time DataSource is set. Later
        /// changes to the source are not followed, whereas the suite's list box tracks the bound
        /// list's change notifications.
        /// </summary>
        public object DataSource { get => dataSource; set { dataSource = value; Reload(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? string.Empty; box.Refresh(); } }
        public string ValueMember { get => valueMember; set => valueMember = value ?? string.Empty; }
        public int SelectedIndex { get => box.SelectedIndex; set => box.SelectedIndex = value; }
        public object SelectedItem { get => box.SelectedItem; set => box.SelectedItem = value; }
        public object SelectedValue { get => GetItemValue(SelectedIndex); set { for (int i = 0; i < ItemCount; i++) if (Equals(GetItemValue(i), value)) { SelectedIndex = i; return; } } }
        public SelectionMode SelectionMode { get => box.SelectionMode; set => box.SelectionMode = value; }
        public ListBox.SelectedIndexCollection SelectedIndices => box.SelectedIndices;
        public ListBox.SelectedObjectCollection SelectedItems => box.SelectedItems;
        public int ItemCount => box.Items.Count;
        public int ItemHeight { get => box.ItemHeight; set => box.ItemHeight = value; }
        /// <summary>
        /// HotTrackItems, HighlightedItemStyle and HotTrackSelectMode are stored but not read, so
        /// the item under the mouse is never highlighted, unlike in the suite's list box.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public bool MultiColumn { get => box.MultiColumn; set => box.MultiColumn = value; }
        public int TopIndex { get => box.TopIndex; set => box.TopIndex = value; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public DefaultBoolean HotTrackSelectMode { get; set; }
        public event ContextItemClickEventHandler ContextButtonClick;
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public ContextItemCollectionOptions ContextButtonOptions { get; } = new ContextItemCollectionOptions();
        internal void RaiseContextButtonClick(ContextItemClickEventArgs e) => ContextButtonClick?.Invoke(this, e);

        const int ContextButtonWidth = 20;

        /// <summary>With context buttons the items are drawn by the control: text and the buttons' images.</summary>
        void DrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            var rect = e.Bounds;
            foreach (var button in ContextButtons.Where(b => b.Visibility != ContextItemVisibility.Hidden))
            {
                var bounds = ContextButtonBounds(button, e.Bounds);
                var image = button.ImageOptions.GetImage();
                if (image != null) e.Graphics.DrawImage(image, new Rectangle(bounds.X + 2, bounds.Y + (bounds.Height - 16) / 2, 16, 16));
                else TextRenderer.DrawText(e.Graphics, button.Caption ?? "…", e.Font, bounds, e.ForeColor);
                if (button.AlignmentOptions.Position == ContextItemPosition.Far) rect.Width -= ContextButtonWidth; else { rect.X += ContextButtonWidth; rect.Width -= ContextButtonWidth; }
            }
            TextRenderer.DrawText(e.Graphics, GetItemText(box.Items[e.Index]), e.Font, rect, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
        Rectangle ContextButtonBounds(ContextItem button, Rectangle item)
        {
            var far = ContextButtons.Where(b => b.AlignmentOptions.Position == ContextItemPosition.Far).ToList();
            var near = ContextButtons.Where(b => b.AlignmentOptions.Position != ContextItemPosition.Far).ToList();
            return button.AlignmentOptions.Position == ContextItemPosition.Far
                ? new Rectangle(item.Right - (far.IndexOf(button) + 1) * ContextButtonWidth, item.Y, ContextButtonWidth, item.Height)
                : new Rectangle(item.X + near.IndexOf(button) * ContextButtonWidth, item.Y, ContextButtonWidth, item.Height);
        }
        void ClickContextButton(Point location)
        {
            var index = box.IndexFromPoint(location);
            if (index < 0 || ContextButtons.Count == 0) return;
            var item = box.GetItemRectangle(index);
            var button = ContextButtons.FirstOrDefault(b => b.Enabled && b.Visibility != ContextItemVisibility.Hidden && ContextButtonBounds(b, item).Contains(location));
            if (button != null) RaiseContextButtonClick(new ContextItemClickEventArgs(button, new ContextItemViewInfo { HitInfo = new ContextItemHitInfo { HitPoint = location } }, box.Items[index]));
        }
        internal void UpdateDrawMode() => box.DrawMode = ContextButtons.Count > 0 ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); UpdateDrawMode(); }

        protected void Reload()
        {
            box.BeginUpdate();
            box.Items.Clear();
            if (ListBindingHelper.GetList(dataSource) is IEnumerable rows) foreach (var row in rows) box.Items.Add(row);
            box.EndUpdate();
        }
        protected internal ListBox.ObjectCollection BoxItems => box.Items;

        public virtual string GetItemText(int index) => index >= 0 && index < box.Items.Count ? GetItemText(box.Items[index]) : string.Empty;
        protected string GetItemText(object item)
        {
            if (item == null) return string.Empty;
            if (!string.IsNullOrEmpty(displayMember)) return Convert.ToString(TypeDescriptor.GetProperties(item).Find(displayMember, true)?.GetValue(item), CultureInfo.CurrentCulture);
            return item.ToString();
        }
        public object GetItemValue(int index)
        {
            if (index < 0 || index >= box.Items.Count) return null;
            var item = box.Items[index];
            if (item is CheckedListBoxItem c) return c.Value;
            return string.IsNullOrEmpty(valueMember) ? item : TypeDescriptor.GetProperties(item).Find(valueMember, true)?.GetValue(item);
        }
        public object GetItem(int index) => index >= 0 && index < box.Items.Count ? box.Items[index] : null;
        public int IndexFromPoint(Point p) => box.IndexFromPoint(p);
        public Rectangle GetItemRectangle(int index) => box.GetItemRectangle(index);
        public int FindString(string s) => box.FindString(s);
        public void SetSelected(int index, bool value) => box.SetSelected(index, value);
        public void UnSelectAll() => box.ClearSelected();
        public void SelectAll() { for (int i = 0; i < box.Items.Count; i++) box.SetSelected(i, true); }
        public void BeginUpdate() => box.BeginUpdate();
        public void EndUpdate() => box.EndUpdate();
    }

    public class ListBoxItemCollection : IEnumerable
    {
        readonly BaseListBoxControl owner;
        internal ListBoxItemCollection(BaseListBoxControl owner) { this.owner = owner; }
        public int Count => owner.BoxItems.Count;
        public object this[int index] { get => owner.BoxItems[index]; set => owner.BoxItems[index] = value; }
        public int Add(object item) => owner.BoxItems.Add(item);
        public void AddRange(object[] items) => owner.BoxItems.AddRange(items);
        public void Insert(int index, object item) => owner.BoxItems.Insert(index, item);
        public void Remove(object item) => owner.BoxItems.Remove(item);
        public void RemoveAt(int index) => owner.BoxItems.RemoveAt(index);
        public void Clear() => owner.BoxItems.Clear();
        public bool Contains(object item) => owner.BoxItems.Contains(item);
        public int IndexOf(object item) => owner.BoxItems.IndexOf(item);
        public void BeginUpdate() => owner.BeginUpdate();
        public void EndUpdate() => owner.EndUpdate();
        public IEnumerator GetEnumerator() => owner.BoxItems.GetEnumerator();
    }

    public class ListBoxControl : BaseListBoxControl
    {
        public ListBoxControl() { Items = new ListBoxItemCollection(this); }
        public ListBoxItemCollection Items { get; }
    }

    public class ImageListBoxControl : ListBoxControl { public object ImageList { get; set; } }

    /// <summary>A list of check boxes: Items (or a data source's rows), each with its check state.</summary>
    public class CheckedListBoxControl : BaseListBoxControl
    {
        bool syncing;
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection();
            Items.CollectionChanged += (s, e) => ReloadItems();
            Items.ItemCheckStateChanged += (s, e) => { if (!syncing) ReloadItems(); };
            var list = (CheckedListBox)box;
            list.CheckOnClick = true;
            list.ItemCheck += (s, e) =>
            {
                if (syncing || e.Index < 0 || e.Index >= Items.Count) return;
                var args = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
                ItemChecking?.Invoke(this, args);
                if (args.Cancel || !Items[e.Index].Enabled) { e.NewValue = e.CurrentValue; return; }
                syncing = true;
                try { Items[e.Index].CheckState = e.NewValue; } finally { syncing = false; }
                ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
            };
        }
        protected override ListBox CreateListBox() => new CheckedListBox();

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;
        public new CheckedListBoxItemCollection Items { get; }
        public bool CheckOnClick { get => ((CheckedListBox)box).CheckOnClick; set => ((CheckedListBox)box).CheckOnClick = value; }
        public CheckStyles CheckStyle { get; set; }
        public string CheckMember { get; set; }

        void ReloadItems()
        {
            syncing = true;
            try
            {
                var list = (CheckedListBox)box;
                list.BeginUpdate();
                list.Items.Clear();
                foreach (CheckedListBoxItem item in Items) list.Items.Add(item, item.CheckState);
                list.EndUpdate();
            }
            finally { syncing = false; }
        }

        public CheckState GetItemCheckState(int index) => Items[index].CheckState;
        public bool GetItemChecked(int index) => Items[index].CheckState == CheckState.Checked;
        public void SetItemChecked(int index, bool value) => SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
        public void SetItemCheckState(int index, CheckState state) { Items[index].CheckState = state; }
        public void CheckAll() { Items.BeginUpdate(); foreach (CheckedListBoxItem i in Items) i.CheckState = CheckState.Checked; Items.EndUpdate(); }
        public void UnCheckAll() { Items.BeginUpdate(); foreach (CheckedListBoxItem i in Items) i.CheckState = CheckState.Unchecked; Items.EndUpdate(); }
        public IEnumerable<CheckedListBoxItem> CheckedItems => Items.GetCheckedItems().ToList();
        public int CheckedItemsCount => Items.GetCheckedItems().Count();
        public override string GetItemText(int index) => index >= 0 && index < Items.Count ? Items[index].ToString() : string.Empty;
    }

    /// <summary>The content shown in a PopupContainerEdit's drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>An editor whose drop-down shows Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public event QueryResultValueEventHandler QueryResultValue { add => Properties.QueryResultValue += value; remove => Properties.QueryResultValue -= value; }
        public event QueryDisplayTextEventHandler QueryDisplayText { add => Properties.QueryDisplayText += value; remove => Properties.QueryDisplayText -= value; }

        protected override void ShowPopupCore()
        {
            var content = Properties.PopupControl;
            if (content == null) return;
            content.OwnerEdit = this;
            var previousParent = content.Parent;
            content.Visible = true;
            content.Location = Point.Empty;
            var host = new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown = new ToolStripDropDown { AutoSize = false, Size = content.Size, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => ClosePopup();
            dropDown.Show(this, new Point(0, Height));
        }
        protected override void ClosePopupCore(CloseUpEventArgs args)
        {
            var d = dropDown; dropDown = null;
            if (args.AcceptValue)
            {
                var result = new QueryResultValueEventArgs { Value = EditValue };
                Properties.RaiseQueryResultValue(this, result);
                OnUserValue(result.Value);
            }
            if (d != null && d.Visible) d.Close();
        }
        protected override void UpdateInnerControlCore()
        {
            base.UpdateInnerControlCore();
            var args = new QueryDisplayTextEventArgs(EditValue, MaskBox?.Text);
            if (Properties.RaiseQueryDisplayText(this, args) && MaskBox != null) MaskBox.Text = args.DisplayText;
        }
        protected override void OnUserText(string text) { if (Properties.TextEditStyle == TextEditStyles.Standard) base.OnUserText(text); }
    }

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    /// <summary>A horizontal or vertical separator line.</summary>
    public class SeparatorControl : BaseControl
    {
        public Orientation LineOrientation { get; set; }
        public int LineThickness { get; set; } = 1;
        public Color LineColor { get; set; }
        /// <summary>
        /// LineStyle and AutoSizeMode are not read, so the line is always solid and the control
        /// never resizes itself. The suite draws the line with LineStyle's dash pattern.
        /// </summary>
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public bool AutoSizeMode { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor, LineThickness))
                if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(pen, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
                else e.Graphics.DrawLine(pen, Width / 2, Padding.Top, Width / 2, Height - Padding.Bottom);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors;

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        public PopupContainerControl PopupControl { get; set; }
        /// <summary>
        /// CloseOnLostFocus is not read here. The drop-down is a ToolStripDropDown, which by
        /// default closes when the user clicks elsewhere, whatever this property says; the suite
        /// keeps the popup open when it is false.
        /// </summary>
        public bool CloseOnLostFocus { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new PopupContainerEdit();
        internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) => QueryResultValue?.Invoke(sender, e);
        internal bool RaiseQueryDisplayText(object sender, QueryDisplayTextEventArgs e) { if (QueryDisplayText == null) return false; QueryDisplayText(sender, e); return true; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupContainerEdit p) { PopupControl = p.PopupControl; QueryResultValue = p.QueryResultValue; QueryDisplayText = p.QueryDisplayText; }
        }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonCollection : List<object>
    {
        public void AddRange(object[] buttons) => base.AddRange(buttons);
    }
    public class ButtonImageOptions : DevExpress.Utils.ImageOptions { }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The navigation buttons a grid can show under its rows (not shown here).</summary>
    public class ControlNavigator : Control
    {
        /// <summary>
        /// The navigator paints nothing and its buttons never appear on screen; its settings are
        /// only stored. The suite's navigator shows these buttons and moves through
        /// NavigatableControl's records with them.
        /// </summary>
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string TextStringFormat { get; set; }
        public NavigatorControl NavigatableControl { get; set; }
        public IStyleController StyleController { get; set; }
        public bool ShowToolTips { get; set; }
    }
    /// <summary>A control a navigator can move through (a grid).</summary>
    public interface NavigatorControl { }
    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public List<object> CustomButtons { get; } = new List<object>();
        public object ImageList { get; set; }
    }
    public class NavigatorButton { public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; public string Hint { get; set; } public int ImageIndex { get; set; } = -1; }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

}
