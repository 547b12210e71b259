// Stand-in for the base controls of DevExpress.XtraEditors (control suite 22.2): BaseControl, BaseEdit with
// its EditValue and events, the style controller, and the editors' shared enums. Each editor shows a
// System.Windows.Forms control inside itself and passes its keys, mouse and focus on as its own events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum ContextImageAlignment { Near, Far }
    public enum LabelLineStyle { Default, None, Solid, Dashed }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum BaseButtonPaintStyle { Default, Light }

    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
        UserLookAndFeel LookAndFeel { get; }
    }

    /// <summary>Shared look-and-feel and appearance settings for the editors that name it.</summary>
    public class StyleController : Component, IStyleController, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer container) : this() { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The common base of the suite's controls: look and feel, style controller and tool tips.</summary>
    [ToolboxItem(false)]
    public class BaseControl : Control, ISupportInitialize, ISupportLookAndFeel
    {
        IStyleController styleController;
        string toolTip;
        ToolTipController toolTipController;
        SuperToolTip superTip;

        public BaseControl() { LookAndFeel = new UserLookAndFeel(this); SetStyle(ControlStyles.SupportsTransparentBackColor, true); }  // the suite's controls take a transparent back colour

        public UserLookAndFeel LookAndFeel { get; }
        public bool IgnoreChildren => false;
        public virtual IStyleController StyleController { get => styleController; set { styleController = value; OnStyleControllerChanged(); } }
        public BorderStyles BorderStyle { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; UpdateToolTip(); } }
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; UpdateToolTip(); } }
        public bool IsLoading { get; private set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }

        protected virtual void OnStyleControllerChanged()
        {
            var appearance = styleController?.Appearance;
            if (appearance != null && appearance.Options.UseFont) Font = appearance.Font;
        }

        void UpdateToolTip()
        {
            var text = superTip != null && !superTip.IsEmpty ? superTip.ToString() : toolTip;
            (toolTipController ?? ToolTipController.DefaultController).SetToolTip(this, text);
            foreach (Control child in Controls) (toolTipController ?? ToolTipController.DefaultController).SetToolTip(child, text);
        }

        public virtual void BeginInit() => IsLoading = true;
        public virtual void EndInit() { IsLoading = false; OnLoaded(); }
        protected virtual void OnLoaded() { }

        public virtual Size CalcBestSize() => GetPreferredSize(Size.Empty);
    }

    /// <summary>A control whose colours and font come from its Appearance.</summary>
    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance(Appearance);
        }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        protected virtual void ApplyAppearance(AppearanceObject appearance)
        {
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) Font = appearance.Font;
            Invalidate();
        }
    }

    /// <summary>
    /// An editor: holds an EditValue, shows its display text, raises EditValueChanging/EditValueChanged and the
    /// events of its repository item. The System.Windows.Forms control that does the editing is InnerControl.
    /// </summary>
    public abstract class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        object editValue;
        bool updatingInner;
        Control innerControl;

        protected BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            properties.Appearance.Changed += (s, e) => ApplyAppearance();
            SetStyle(ControlStyles.Selectable, true);
            Size = new Size(100, 20);
            innerControl = CreateInnerControl();
            if (innerControl != null) { AttachInner(innerControl); Controls.Add(innerControl); }
            UpdateInnerControl();
        }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }
        public event EventHandler Modified { add => properties.Modified += value; remove => properties.Modified -= value; }
        public event ConvertEditValueEventHandler FormatEditValue { add => properties.FormatEditValue += value; remove => properties.FormatEditValue -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }
        public event InvalidValueExceptionEventHandler InvalidValue { add => properties.InvalidValue += value; remove => properties.InvalidValue -= value; }

        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => properties.EditorTypeName;
        protected abstract RepositoryItem CreateRepositoryItem();
        protected virtual Control CreateInnerControl() => null;
        protected Control InnerControl => innerControl;

        public bool IsModified { get; set; }
        public object OldEditValue { get; private set; }
        public bool InplaceType => false;
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get; set; }
        public Image ErrorIcon { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public bool IsEditorActive => ContainsFocus;
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public string DataBindingsValue => null;
        public virtual bool EditorContainsFocus => ContainsFocus;

        /// <summary>The value being edited. Setting it raises EditValueChanging (which may cancel) and EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        protected bool SetEditValue(object value, bool byUser)
        {
            value = NormalizeEditValue(value);
            if (Equals(editValue, value)) return true;
            var changing = new ChangingEventArgs(editValue, value);
            if (!properties.RaiseEditValueChanging(this, changing)) { UpdateInnerControl(); return false; }
            OldEditValue = editValue;
            editValue = changing.NewValue;
            if (byUser) { IsModified = true; properties.RaiseModified(this); }
            UpdateInnerControl();
            OnEditValueChanged();
            return true;
        }

        protected virtual object NormalizeEditValue(object value) => value;

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            foreach (Binding b in DataBindings) if (b.PropertyName == nameof(EditValue)) b.WriteValue();
        }

        /// <summary>The text shown for the current value.</summary>
        public virtual string DisplayText => properties.GetDisplayText(properties.RaiseFormatEditValue(this, editValue));

        public override string Text
        {
            get => editValue == null ? string.Empty : DisplayText;
            set => EditValue = value;
        }

        /// <summary>Shows the value in the inner control without raising its change events back.</summary>
        protected void UpdateInnerControl()
        {
            if (updatingInner) return;
            updatingInner = true;
            try { UpdateInnerControlCore(); }
            finally { updatingInner = false; }
        }
        protected virtual void UpdateInnerControlCore() { }
        protected bool UpdatingInner => updatingInner;

        /// <summary>Called by the inner control when the user changed the value.</summary>
        protected void OnUserValue(object value)
        {
            if (updatingInner) return;
            SetEditValue(properties.RaiseParseEditValue(this, value), true);
        }

        protected virtual void OnPropertiesChanged()
        {
            if (innerControl != null) innerControl.Enabled = Enabled && properties.Enabled;
            UpdateInnerControl();
            ApplyAppearance();
        }

        void ApplyAppearance()
        {
            var a = properties.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (a.Options.UseFont) Font = a.Font;
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (innerControl != null && BackColor.A == 255) innerControl.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (innerControl != null) innerControl.ForeColor = ForeColor; }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (innerControl != null) innerControl.Enabled = Enabled; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (innerControl != null && innerControl.CanFocus) innerControl.Focus(); }
        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); LayoutInner(); }
        protected virtual void LayoutInner() { if (innerControl != null) innerControl.Bounds = ClientRectangle; }

        /// <summary>Passes the inner control's keys, mouse, focus and validation on as this editor's events.</summary>
        protected void AttachInner(Control inner)
        {
            inner.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); if (e.KeyCode == Keys.Enter && EnterMoveNextControl && !e.Handled) SelectNextControlFrom(); };
            inner.KeyUp += (s, e) => { OnKeyUp(e); properties.RaiseKeyUp(this, e); };
            inner.KeyPress += (s, e) => { OnKeyPress(e); properties.RaiseKeyPress(this, e); };
            inner.MouseDown += (s, e) => { OnMouseDown(Translate(inner, e)); properties.RaiseMouseDown(this, e); };
            inner.MouseUp += (s, e) => { OnMouseUp(Translate(inner, e)); properties.RaiseMouseUp(this, e); };
            inner.MouseMove += (s, e) => OnMouseMove(Translate(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.Click += (s, e) => { OnClick(e); properties.RaiseClick(this, e); };
            inner.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseDoubleClick(this, e); };
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(inner, e));
            inner.Enter += (s, e) => properties.RaiseEnter(this, e);
            inner.Leave += (s, e) => properties.RaiseLeave(this, e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
            inner.Validating += (s, e) => properties.RaiseValidating(this, e);
        }
        MouseEventArgs Translate(Control inner, MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        void SelectNextControlFrom() => Parent?.SelectNextControl(this, true, true, true, true);

        /// <summary>Takes over the settings of another repository item (the grid's in-place editors).</summary>
        public virtual void AssignProperties(RepositoryItem item) { properties.Assign(item); OnPropertiesChanged(); }

        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public virtual void SelectAll() { }
        public virtual void Reset() => EditValue = properties.NullValue;
        /// <summary>
        /// The message and key are ignored in this stub, whereas in the suite SendKey passes the
        /// key to the editor as if the user had typed it. The grid uses this to hand an in-place
        /// editor the key that opened it.
        /// </summary>
        public void SendKey(Message message, KeyEventArgs e) { }
        /// <summary>
        /// Nothing is shown in this stub, whereas the suite's ShowToolTip displays the editor's
        /// tool tip at once.
        /// </summary>
        public virtual void ShowToolTip() { }
        public void RefreshEditValue() => UpdateInnerControl();
        /// <summary>
        /// This stub returns the current Size unchanged and never uses the Graphics, whereas the
        /// suite measures the editor's content to find its best size.
        /// </summary>
        public virtual Size CalcBestSize(Graphics g) => Size;

        public override Size GetPreferredSize(Size proposedSize) => new Size(Width, innerControl?.PreferredSize.Height ?? Height);
    }

    /// <summary>The suite's global settings of its editors: appearance only, changes nothing here.</summary>
    public static class WindowsFormsSettings
    {
        public static DefaultBoolean CompactUIMode { get; set; }
    }
}
