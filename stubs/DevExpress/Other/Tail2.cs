// Stand-in for the editor registration, accessibility and painter types of the suite (22.2) that custom
// editors name, the look-and-feel helper, the report designer's panels, the layout converter and the
// scheduler's appointment form controller. Registration is real: a repository item whose editor type is
// registered creates that editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Names the static method that registers a custom repository item.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    /// <summary>An editor kind: its name, editor class and repository item class.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible, Image image, Type accessibleType)
        { Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; Image = image; AccessibleType = accessibleType; }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null, null) { }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public DevExpress.XtraEditors.Drawing.BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
        public Type AccessibleType { get; }
    }

    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public EditorClassInfo this[string name] => this.LastOrDefault(e => e.Name == name);
        public bool Contains(string name) => this[name] != null;
    }

    /// <summary>The registered editor kinds, by name.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter : BaseControlPainter { }
    public class TextEditPainter : BaseEditPainter { }
    public class ButtonEditPainter : TextEditPainter { }
    public class BlobBaseEditPainter : ButtonEditPainter { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(DevExpress.XtraEditors.BaseEdit editor) : base(editor) { } }
    public class ImageEditViewInfo : TextEditViewInfo { public ImageEditViewInfo(DevExpress.XtraEditors.BaseEdit editor) : base(editor) { } }
}

namespace DevExpress.Accessibility
{
    public class BaseAccessible { }
    public class BaseEditAccessible : BaseAccessible { }
    public class TextEditAccessible : BaseEditAccessible { }
    public class PopupEditAccessible : TextEditAccessible { }
}

namespace DevExpress.Utils.Win
{
    /// <summary>A control with a drop-down window.</summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form { }
    public class ImagePopupForm : PopupBaseForm { }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The context menu of a picture editor (open, save, copy, paste, clear).</summary>
    public class PictureMenu : DevExpress.Utils.Menu.DXPopupMenu { }
}

namespace DevExpress.LookAndFeel
{
    public static class LookAndFeelHelper
    {
        /// <summary>A system colour as the look and feel shows it (the system colour itself here).</summary>
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color color) => color;
        public static void ForceDefaultLookAndFeelChanged() => UserLookAndFeel.Default.UpdateStyleSettings();
    }
}

namespace DevExpress.Drawing
{
    /// <summary>A font of the report engine (a System.Drawing font under another name).</summary>
    public class DXFont
    {
        public DXFont(string family, float size) : this(new Font(family, size)) { }
        DXFont(Font font) { Font = font; }
        public Font Font { get; }
        public string Name => Font.Name;
        public float Size => Font.Size;
        public static explicit operator DXFont(Font font) => font == null ? null : new DXFont(font);
        public static implicit operator Font(DXFont font) => font?.Font;
    }
    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static implicit operator DXMargins(System.Drawing.Printing.Margins margins) => margins == null ? null : new DXMargins(margins.Left, margins.Right, margins.Top, margins.Bottom);
        public static implicit operator System.Drawing.Printing.Margins(DXMargins margins) => margins == null ? null : new System.Drawing.Printing.Margins((int)margins.Left, (int)margins.Right, (int)margins.Top, (int)margins.Bottom);
    }
}

namespace DevExpress.XtraLayout.Converter
{
    /// <summary>Converts a form's controls to a layout at design time (nothing to do at run time).</summary>
    public class LayoutConverter : Component
    {
        public LayoutConverter() { }
        public LayoutConverter(IContainer container) : this() { container?.Add(this); }
        public DevExpress.XtraLayout.LayoutControl LayoutControl { get; set; }
    }
}

namespace DevExpress.XtraScheduler
{
    public class AppointmentCustomFieldMapping : CustomFieldMapping
    {
        public AppointmentCustomFieldMapping() { }
        public AppointmentCustomFieldMapping(string name, string member) : base(name, member) { }
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType) : base(name, member) { ValueType = valueType; }
        public FieldValueType ValueType { get; set; }
    }
    public enum FieldValueType { None, Boolean, DateTime, Decimal, Integer, Object, String }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class AppointmentViewInfo : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public AppointmentViewInfo(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Edits a copy of an appointment and applies it back when asked.</summary>
    public class AppointmentFormController
    {
        public AppointmentFormController(SchedulerControl control, Appointment appointment)
        {
            Control = control;
            SourceAppointment = appointment;
            EditedAppointmentCopy = new Appointment(appointment.Start, appointment.End, appointment.Subject) { Description = appointment.Description, AllDay = appointment.AllDay, LabelKey = appointment.LabelKey, StatusKey = appointment.StatusKey, ResourceId = appointment.ResourceId };
            foreach (var name in appointment.CustomFieldNames) EditedAppointmentCopy.CustomFields[name] = appointment.CustomFields[name];
        }
        public SchedulerControl Control { get; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointmentCopy { get; }
        public DateTime Start { get => EditedAppointmentCopy.Start; set => EditedAppointmentCopy.Start = value; }
        /// <summary>The start and end as shown in the form (the same as Start and End here: no time zones).</summary>
        public DateTime DisplayStart { get => Start; set => Start = value; }
        public DateTime DisplayEnd { get => End; set => End = value; }
        /// <summary>Whether the edited appointment overlaps no other appointment of the same resource.</summary>
        public bool IsConflictResolved() => Control?.Storage == null || !Control.Storage.Appointments.Items.Any(a => a != SourceAppointment && Equals(a.ResourceId, EditedAppointmentCopy.ResourceId) && a.Start < End && Start < a.End);
        public DateTime End { get => EditedAppointmentCopy.End; set => EditedAppointmentCopy.End = value; }
        public string Subject { get => EditedAppointmentCopy.Subject; set => EditedAppointmentCopy.Subject = value; }
        public string Description { get => EditedAppointmentCopy.Description; set => EditedAppointmentCopy.Description = value; }
        public bool AllDay { get => EditedAppointmentCopy.AllDay; set => EditedAppointmentCopy.AllDay = value; }
        public bool IsNewAppointment => Control?.Storage?.Appointments.Items.Contains(SourceAppointment) != true;
        public virtual bool IsAppointmentChanged() => SourceAppointment.Start != Start || SourceAppointment.End != End || SourceAppointment.Subject != Subject || SourceAppointment.Description != Description;

        /// <summary>Writes the edited copy back into the appointment (and adds a new one to the storage).</summary>
        public virtual void ApplyChanges()
        {
            SourceAppointment.Start = Start; SourceAppointment.End = End; SourceAppointment.Subject = Subject; SourceAppointment.Description = Description; SourceAppointment.AllDay = AllDay;
            SourceAppointment.LabelKey = EditedAppointmentCopy.LabelKey; SourceAppointment.StatusKey = EditedAppointmentCopy.StatusKey; SourceAppointment.ResourceId = EditedAppointmentCopy.ResourceId;
            ApplyCustomFieldsValues();
            if (IsNewAppointment) Control?.Storage?.Appointments.Add(SourceAppointment);
        }
        /// <summary>Writes the custom fields back (a derived controller writes its own fields).</summary>
        protected virtual void ApplyCustomFieldsValues() { }
        public void DeleteAppointment() => Control?.Storage?.Appointments.Remove(SourceAppointment);
    }
}

namespace DevExpress.XtraScheduler.Internal.Implementations
{
    /// <summary>A resource that a storage creates.</summary>
    public class ResourceInstance : ResourceBase { public ResourceInstance() { } public ResourceInstance(object id, string caption) : base(id, caption) { } }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report's watermark.</summary>
    public class XRWatermark : DevExpress.XtraPrinting.Drawing.PageWatermark { public ContentAlignment ImageAlign { get; set; } public bool ImageTiling { get; set; } public string PageRange { get; set; } }
    /// <summary>Shows a report's preview (the report's own) or prints it (plain: the report engine is not rebuilt).</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public ReportPrintTool(XtraReport report, bool createDocument) : this(report) { }
        public XtraReport Report { get; }
        /// <summary>
        /// All three preview methods call the report's same ShowPreview here. DevExpress's
        /// ReportPrintTool shows a modal dialog for ShowPreviewDialog and a ribbon preview for
        /// ShowRibbonPreviewDialog.
        /// </summary>
        public void ShowPreview() => Report.ShowPreview();
        public void ShowPreviewDialog() => Report.ShowPreview();
        public void ShowRibbonPreviewDialog() => Report.ShowPreview();
        /// <summary>
        /// Print does nothing in this stub, and PrintDialog shows no dialog and always returns
        /// false. DevExpress's ReportPrintTool sends the document to the printer, or asks the user
        /// first and returns the choice.
        /// </summary>
        public void Print() { }
        public bool? PrintDialog() => false;
        public void Dispose() { }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public class PageWatermark : Watermark, IDisposable { public void Dispose() { } }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignDockManager : DevExpress.XtraBars.Docking.DockManager
    {
        readonly Dictionary<DesignDockPanelType, DevExpress.XtraBars.Docking.DockPanel> panels = new Dictionary<DesignDockPanelType, DevExpress.XtraBars.Docking.DockPanel>();
        public DevExpress.XtraBars.Docking.DockPanel this[DesignDockPanelType type] => panels.TryGetValue(type, out var p) ? p : null;
        /// <summary>Registers the designer's panel of a kind (the stand-in designer creates none by itself).</summary>
        internal void RegisterPanel(DesignDockPanelType type, DevExpress.XtraBars.Docking.DockPanel panel) => panels[type] = panel;
        public void SetDockPanelsVisibility(DesignDockPanelType types, DevExpress.XtraBars.Docking.DockVisibility visibility)
        {
            foreach (var pair in panels) if ((pair.Key & types) != 0) pair.Value.Visibility = visibility;
        }
    }
    public class DesignDockPanel : DevExpress.XtraBars.Docking.DockPanel { }
    public class FieldListDockPanel : DesignDockPanel { public void UpdateDataSource(System.ComponentModel.Design.IDesignerHost host) { } }
    public class PropertyGridDockPanel : DesignDockPanel { public bool ShowDescription { get; set; } = true; public bool UseOfficeInspiredView { get; set; } public bool UseTabbedView { get; set; } }
    public class DesignControlContainer : DevExpress.XtraBars.Docking.ControlContainer { }
    /// <summary>The report designer's property panel content: a property grid user control.</summary>
    public class XRDesignPropertyGrid : UserControl
    {
        public XRDesignPropertyGrid() { PropertyGrid = new DevExpress.XtraReports.Design.PropertyGridUserControl { Dock = DockStyle.Fill }; Controls.Add(PropertyGrid); }
        public DevExpress.XtraReports.Design.PropertyGridUserControl PropertyGrid { get; }
    }
    public class ComponentsComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit { }
}

namespace DevExpress.XtraRichEdit.Commands
{
    public abstract class RichEditCommand { protected RichEditCommand(RichEditControl control) { Control = control; } public RichEditControl Control { get; } public abstract void Execute(); }
    /// <summary>Scrolls a rich edit control so its caret is visible.</summary>
    public class EnsureCaretVisibleVerticallyCommand : RichEditCommand
    {
        public EnsureCaretVisibleVerticallyCommand(RichEditControl control) : base(control) { }
        public override void Execute() => Control.ScrollToCaret();
    }
}

namespace DevExpress.Xpf.Core
{
    public class ValueChangedEventArgs<T> : EventArgs
    {
        public ValueChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
        public T OldValue { get; }
        public T NewValue { get; }
    }
    public class ObservableCollectionCore<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
        public void ForEach(Action<T> action) { foreach (var item in this.ToList()) action(item); }
        /// <summary>
        /// BeginUpdate and EndUpdate are empty here, so each change still raises CollectionChanged
        /// at once. DevExpress's ObservableCollectionCore holds the notifications back until
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}

namespace DevExpress.Xpf.Map
{
    public class MapItemAttribute { public string Name { get; set; } public object Value { get; set; } }
}
