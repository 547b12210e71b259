// Stand-in for smaller types of the control suite (22.2) that single screens use: the flyout panel,
// behaviours, serialization attributes, input box, the splash and wizard options, and the MVP binding
// attribute. Appearance-only settings are plain members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.Utils
{
    public enum BeakPanelBeakLocation { Default, Left, Top, Right, Bottom }
    public enum FlyoutPanelAnchorType { Default, Left, Top, Right, Bottom }

    public class FlyoutPanelOptions { public bool CloseOnOuterClick { get; set; } public FlyoutPanelAnchorType AnchorType { get; set; } public BeakPanelBeakLocation BeakLocation { get; set; } public Point Location { get; set; } public bool CloseOnHidingOwner { get; set; } }
    public class FlyoutPanelButtonOptions { public List<DevExpress.XtraEditors.ButtonPanel.IBaseButton> Buttons { get; } = new List<DevExpress.XtraEditors.ButtonPanel.IBaseButton>(); public bool ShowButtonPanel { get; set; } public int ButtonPanelHeight { get; set; } public HorzAlignment ButtonPanelContentAlignment { get; set; } public void AddButtons(DevExpress.XtraEditors.ButtonPanel.IBaseButton[] buttons) => Buttons.AddRange(buttons); }
    public class FlyoutPanelState { public bool IsActive { get; internal set; } }

    public class FlyoutPanelEventArgs : EventArgs { }
    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);
    public class FlyoutPanelButtonClickEventArgs : EventArgs { public FlyoutPanelButtonClickEventArgs(object button) { Button = button; } public object Button { get; } }
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    /// <summary>A panel shown as a popup (with a beak) next to a point of its owner control.</summary>
    public class FlyoutPanel : PanelControl
    {
        ToolStripDropDown dropDown;
        public FlyoutPanel() { Visible = false; }
        public event FlyoutPanelEventHandler Showing;
        public event FlyoutPanelEventHandler Shown;
        public event FlyoutPanelEventHandler Hiding;
        public event FlyoutPanelEventHandler Hidden;
        public event FlyoutPanelButtonClickEventHandler ButtonClick;
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public FlyoutPanelBeakFormOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakFormOptions();
        public FlyoutPanelState FlyoutPanelState { get; } = new FlyoutPanelState();
        public bool IsPopupOpen => FlyoutPanelState.IsActive;

        /// <summary>Shows the panel as a popup at a screen point of the owner.</summary>
        public void ShowBeakForm(Point screenPoint) => ShowPopupAt(screenPoint);
        public void ShowBeakForm(Point screenPoint, bool immediate) => ShowPopupAt(screenPoint);
        public void ShowBeakForm() => ShowPopupAt(OwnerControl == null ? Cursor.Position : OwnerControl.PointToScreen(Point.Empty));
        /// <summary>
        /// In this stub, ShowPopup opens the same drop-down as ShowBeakForm, at the owner's
        /// top-left corner on screen, whereas DevExpress shows the panel inside its owner at the
        /// side set by Options.AnchorType, without a beak.
        /// </summary>
        public void ShowPopup() => ShowBeakForm();
        public void HideBeakForm() => HideBeakForm(false);
        public void HideBeakForm(bool immediate) => HidePopup();
        public void HidePopup(bool immediate = false)
        {
            if (!FlyoutPanelState.IsActive) return;
            Hiding?.Invoke(this, new FlyoutPanelEventArgs());
            dropDown?.Close();
        }
        void ShowPopupAt(Point screenPoint)
        {
            if (FlyoutPanelState.IsActive) return;
            Showing?.Invoke(this, new FlyoutPanelEventArgs());
            Visible = true;
            // This stub uses a plain ToolStripDropDown with no beak and reads neither
            // OptionsBeakPanel nor Options.BeakLocation, so no beak is drawn, unlike the
            // DevExpress beak form.
            dropDown = new ToolStripDropDown { AutoSize = false, Size = Size, Padding = Padding.Empty, AutoClose = Options.CloseOnOuterClick };
            dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty });
            dropDown.Closed += (s, e) => { FlyoutPanelState.IsActive = false; Hidden?.Invoke(this, new FlyoutPanelEventArgs()); };
            FlyoutPanelState.IsActive = true;
            dropDown.Show(screenPoint);
            Shown?.Invoke(this, new FlyoutPanelEventArgs());
        }
        internal void RaiseButtonClick(object button) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(button));
    }
    public class FlyoutPanelBeakFormOptions { public BeakPanelBeakLocation BeakLocation { get; set; } public bool CloseOnOuterClick { get; set; } }
    public class FlyoutPanelControl : PanelControl { public FlyoutPanel FlyoutPanel { get; set; } }

    public class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public PeekFormButton() { }
        public PeekFormButton(string caption, bool isChecked, object imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int groupIndex, bool enabled, object superTip, bool useCaption, bool visible, bool isLeft, object tag, int visibleIndex, bool isSeparator)
        { Caption = caption; Checked = isChecked; Style = style; ToolTip = toolTip; Enabled = enabled; Visible = visible; Tag = tag; }
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    /// <summary>A footer line of a super tip.</summary>
    public class SuperToolTipFooterItem : ToolTipTitleItem { }
    public class ToolTipArrowPositionInfo { public ToolTipArrowPositionInfo(int x, int y) { X = x; Y = y; } public int X { get; } public int Y { get; } }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Attaches behaviours to controls (none of the suite's behaviours is rebuilt; attaching keeps them).</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        readonly List<KeyValuePair<object, object>> behaviors = new List<KeyValuePair<object, object>>();
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) : this() { container?.Add(this); }
        /// <summary>
        /// This stub only records the target and the behaviour type and never calls settings, so
        /// attaching changes nothing about the control, unlike the DevExpress behaviours, which
        /// change how the control acts.
        /// </summary>
        public void Attach<TBehavior>(object target, Action<object> settings = null) where TBehavior : class => behaviors.Add(new KeyValuePair<object, object>(target, typeof(TBehavior)));
        public void Detach(object target) => behaviors.RemoveAll(b => b.Key == target);
        public void SetBehaviors(object target, object[] items) { foreach (var i in items) behaviors.Add(new KeyValuePair<object, object>(target, i)); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationVisibility { Hidden, Visible, Content, Collection, Reference, SimpleCollection, NameCollection }
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute() { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem) : this(visibility) { }
        public XtraSerializablePropertyAttribute(int order) { }
        public XtraSerializationVisibility Visibility { get; }
    }
}

namespace DevExpress.Utils.MVP
{
    /// <summary>Names the presenter class of a view.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class PresenterBindingAttribute : Attribute
    {
        public PresenterBindingAttribute(Type presenterType) { PresenterType = presenterType; }
        public Type PresenterType { get; }
        public Type ViewType { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ShowNullValuePromptOptions { Default = 0, NullValue = 1, EmptyValue = 2, EditorFocused = 4, EditorReadOnly = 8, Always = 15 }

    public class XtraInputBoxArgs
    {
        public XtraInputBoxArgs() { }
        public XtraInputBoxArgs(IWin32Window owner, string prompt, string caption, object defaultResponse) { Owner = owner; Prompt = prompt; Caption = caption; DefaultResponse = defaultResponse; }
        public IWin32Window Owner { get; set; }
        public string Prompt { get; set; }
        public string Caption { get; set; }
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
        public int DefaultButtonIndex { get; set; }
    }
    /// <summary>Asks the user for a value in a small dialog with an editor.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse) => Convert.ToString(Show(new XtraInputBoxArgs(null, prompt, title, defaultResponse)));
        public static object Show(XtraInputBoxArgs args)
        {
            var editor = args.Editor ?? new TextEdit();
            editor.EditValue = args.DefaultResponse;
            var panel = new Panel { Size = new Size(300, 60) };
            panel.Controls.Add(new Label { Text = args.Prompt, AutoSize = true, Location = new Point(4, 4) });
            editor.Bounds = new Rectangle(4, 28, 290, 22);
            panel.Controls.Add(editor);
            return XtraDialog.Show(args.Owner, panel, args.Caption, MessageBoxButtons.OKCancel) == DialogResult.OK ? editor.EditValue : null;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextCaseMode { Default, UpperCase, LowerCase, SentenceCase, System }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ShowMode { Form, Image, ParentItemSize }
    public class FluentSplashScreenOptions
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string RightFooter { get; set; }
        public string LeftFooter { get; set; }
        public double Opacity { get; set; } = 1;
        public Color OpacityColor { get; set; }
        public DevExpress.Utils.ImageOptions LogoImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public FluentLoadingIndicatorType LoadingIndicatorType { get; set; }
    }
    public enum FluentLoadingIndicatorType { Dots, Ring }
}

namespace DevExpress.XtraWizard
{
    public enum DisabledItemsVisibility { Default, Disabled, Hidden }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    /// <summary>A button of a button panel (a flyout panel's header buttons).</summary>
    public interface IBaseButton
    {
        string Caption { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        object Tag { get; set; }
    }
}

namespace DevExpress.Utils.Frames
{
    /// <summary>A text part of an info label.</summary>
    public class LabelInfoText { public LabelInfoText(string text) { Text = text; } public string Text { get; } }
    /// <summary>Data of a click on a text part of an info label.</summary>
    public class LabelInfoItemClickEventArgs : EventArgs { public LabelInfoItemClickEventArgs(LabelInfoText infoText) { InfoText = infoText; } public LabelInfoText InfoText { get; } }
    public delegate void LabelInfoItemClickEventHandler(object sender, LabelInfoItemClickEventArgs e);
}
