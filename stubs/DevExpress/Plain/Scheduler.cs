// Plain stand-in for the scheduler of the suite (DevExpress.XtraScheduler; version 22.2): the scheduler
// engine is not rebuilt. Storage keeps its appointments and resources; the scheduler control and date
// navigator keep the settings the screens give them and draw nothing but their background.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler
{
    public enum UsedAppointmentType { None, Recurring, NonRecurring, All }
    public enum AppointmentSnapToCellsMode { Auto, Always, Never, Disabled }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt, Agenda, Year }
    public enum SchedulerViewStatusDisplayType { Auto, Always, Never }
    public enum SchedulerCellAutoHeightMode { None, Limited, Full }
    public enum ResourceNavigatorVisibility { Auto, Always, Never }
    public enum RangeControlDataDisplayType { Auto, Number, Thermometer }
    public enum FirstDayOfWeek { SystemDefault, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum AppointmentContinueArrowDisplayType { Auto, Never, Arrow, ArrowWithText }
    public enum AllowDisplayAppointmentForm { Auto, Always, Never }
    public enum AllowDisplayAppointmentDependencyForm { Auto, Always, Never }
    public enum ToolTipVisibility { Standard, Always, Never }
    public enum TimeIndicatorVisibility { Auto, Always, Never, TodayView, CurrentDate }
    public enum UpdateSelectionDurationAction { Reset, Keep }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }

    public class TimeInterval
    {
        public TimeInterval() { }
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration) { }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get => End - Start; set => End = Start + value; }
        public bool AllDay { get; set; }
        public bool SameDay => Start.Date == End.Date || End == Start.Date.AddDays(1);
        public bool Contains(DateTime date) => date >= Start && date < End;
        public bool IntersectsWithExcludingBounds(TimeInterval other) => other != null && Start < other.End && other.Start < End;
        /// <summary>The parts of this interval outside another one.</summary>
        public TimeIntervalCollection Subtract(TimeInterval other)
        {
            var result = new TimeIntervalCollection();
            if (other == null || !IntersectsWithExcludingBounds(other)) { result.Add(new TimeInterval(Start, End)); return result; }
            if (other.Start > Start) result.Add(new TimeInterval(Start, other.Start));
            if (other.End < End) result.Add(new TimeInterval(other.End, End));
            return result;
        }
    }
    public class TimeIntervalCollection : List<TimeInterval> { public TimeInterval Interval => Count == 0 ? null : new TimeInterval(this.Min(i => i.Start), this.Max(i => i.End)); public DateTime Start => Interval?.Start ?? DateTime.MinValue; public DateTime End => Interval?.End ?? DateTime.MinValue; }
    public class WorkTimeInterval { public WorkTimeInterval() { } public WorkTimeInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; } public TimeSpan Start { get; set; } public TimeSpan End { get; set; } }

    public class TimeScale { public bool Enabled { get; set; } = true; public bool Visible { get; set; } = true; public string DisplayFormat { get; set; } public int Width { get; set; } }
    public class TimeScaleHour : TimeScale { }
    public class TimeScaleDay : TimeScale { }
    public class TimeScaleFixedInterval : TimeScale { public TimeScaleFixedInterval() { } public TimeScaleFixedInterval(TimeSpan value) { Value = value; } public TimeSpan Value { get; set; } }
    public class TimeScaleCollection : List<TimeScale> { public new void Add(TimeScale scale) => base.Add(scale); public void AddRange(TimeScale[] scales) => base.AddRange(scales); }
    public class TimeRuler { public string Caption { get; set; } public bool Visible { get; set; } = true; public bool AlwaysShowTimeDesignator { get; set; } public bool ShowMinutes { get; set; } public TimeZoneInfo TimeZone { get; set; } }
    public class TimeRulerCollection : List<TimeRuler> { public new void Add(TimeRuler ruler) => base.Add(ruler); }

    /// <summary>An appointment: a time interval with a subject and custom fields.</summary>
    public class Appointment
    {
        readonly Dictionary<string, object> customFields = new Dictionary<string, object>();
        public Appointment() { }
        public Appointment(DateTime start, DateTime end) { Start = start; End = end; }
        public Appointment(DateTime start, DateTime end, string subject) : this(start, end) { Subject = subject; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get => End - Start; set => End = Start + value; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public bool AllDay { get; set; }
        public object LabelKey { get; set; }
        public object StatusKey { get; set; }
        public object ResourceId { get; set; }
        public object Id { get; set; }
        public AppointmentType Type { get; set; }
        public bool SameDay => Start.Date == End.Date;
        public AppointmentCustomFieldCollection CustomFields => new AppointmentCustomFieldCollection(customFields);
        internal IEnumerable<string> CustomFieldNames => customFields.Keys.ToList();
        public object GetCustomFieldValue(string fieldName) => customFields.TryGetValue(fieldName, out var v) ? v : null;
        public object GetValue(SchedulerStorage storage, string fieldName) => customFields.TryGetValue(fieldName, out var v) ? v : null;
        public void SetValue(SchedulerStorage storage, string fieldName, object value) => customFields[fieldName] = value;
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// Empty in this stub, so the appointment stays in its storage's Items, unlike the library,
        /// where Delete removes it from the storage.
        /// </summary>
        public void Delete() { }
    }
    public class AppointmentCustomFieldCollection
    {
        readonly Dictionary<string, object> values;
        internal AppointmentCustomFieldCollection(Dictionary<string, object> values) { this.values = values; }
        public object this[string name] { get => values.TryGetValue(name, out var v) ? v : null; set => values[name] = value; }
    }

    public class Resource { public Resource() { } public Resource(object id, string caption) { Id = id; Caption = caption; } public object Id { get; set; } public string Caption { get; set; } public Color Color { get; set; } public bool Visible { get; set; } = true; }
    public class ResourceCollection : List<Resource> { }

    public class MappingInfoBase { public string Start { get; set; } public string End { get; set; } public string Subject { get; set; } public string Description { get; set; } public string AllDay { get; set; } public string Label { get; set; } public string Status { get; set; } public string ResourceId { get; set; } public string Location { get; set; } public string Type { get; set; } public string AppointmentId { get; set; } public string RecurrenceInfo { get; set; } public string ReminderInfo { get; set; } public string Id { get; set; } public string Caption { get; set; } public string Color { get; set; } }
    public class CustomFieldMapping { public CustomFieldMapping() { } public CustomFieldMapping(string name, string member) { Name = name; Member = member; } public string Name { get; set; } public string Member { get; set; } }
    public class CustomFieldMappingCollection : List<CustomFieldMapping> { public void AddRange(CustomFieldMapping[] items) => base.AddRange(items); }

    public class AppointmentCollection : List<Appointment> { }
    public class AppointmentStorage
    {
        public AppointmentCollection Items { get; } = new AppointmentCollection();
        /// <summary>
        /// DataSource and the mappings are only stored, and Items is never filled from the data
        /// source, unlike the library, which loads appointments through the mappings; Items holds
        /// only what Add puts there.
        /// </summary>
        public object DataSource { get; set; }
        public MappingInfoBase Mappings { get; } = new MappingInfoBase();
        public CustomFieldMappingCollection CustomFieldMappings { get; } = new CustomFieldMappingCollection();
        public bool AutoReload { get; set; }
        public int Count => Items.Count;
        public Appointment this[int index] => Items[index];
        public void Add(Appointment appointment) => Items.Add(appointment);
        public void Remove(Appointment appointment) => Items.Remove(appointment);
        public void Clear() => Items.Clear();
        public Appointment CreateAppointment(AppointmentType type) => new Appointment { Type = type };
        public Appointment CreateAppointment(AppointmentType type, DateTime start, DateTime end) => new Appointment(start, end) { Type = type };
        public Appointment CreateAppointment(AppointmentType type, DateTime start, DateTime end, string subject) => new Appointment(start, end, subject) { Type = type };
    }
    public class ResourceStorage
    {
        public ResourceCollection Items { get; } = new ResourceCollection();
        public object DataSource { get; set; }
        public MappingInfoBase Mappings { get; } = new MappingInfoBase();
        public Resource CreateResource(object id) => new DevExpress.XtraScheduler.Internal.Implementations.ResourceInstance(id, Convert.ToString(id));
        public Resource CreateResource(object id, string caption) => new DevExpress.XtraScheduler.Internal.Implementations.ResourceInstance(id, caption);
        public void Add(Resource resource) => Items.Add(resource);
        public void Clear() => Items.Clear();
    }

    /// <summary>Appointments and resources of a scheduler.</summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { }
        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public Appointment CreateAppointment(AppointmentType type) => Appointments.CreateAppointment(type);
        public Resource CreateResource(object id) => Resources.CreateResource(id);
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Empty, so nothing is reloaded from any data source, unlike the library.
        /// </summary>
        public void RefreshData() { }
    }
    public class SchedulerDataStorage : SchedulerStorage { public SchedulerDataStorage() { } public SchedulerDataStorage(IContainer container) : base(container) { } }

    public class SchedulerViewBase
    {
        public bool Enabled { get; set; } = true;
        public string DisplayName { get; set; }
        public DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase ViewInfo { get; } = new DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase();
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public ResourceHeadersOptions ResourceHeadersOptions { get; } = new ResourceHeadersOptions();
        public SchedulerGroupType GroupType { get; set; }
       
        public int ResourcesPerPage { get; set; }
        public WorkTimeInterval WorkTime { get; set; } = new WorkTimeInterval();
        public bool ShowWorkTimeOnly { get; set; }
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
       
        /// <summary>
        /// Gives a new empty collection on every read, whatever is selected, unlike the library,
        /// which gives the view's current selection.
        /// </summary>
        public TimeIntervalCollection SelectedIntervals => new TimeIntervalCollection();
       
        public SchedulerViewStatusDisplayType StatusDisplayType { get; set; }
        public bool DateTimeScrollbarVisible { get; set; }
        public CellsAutoHeightOptions CellsAutoHeightOptions { get; } = new CellsAutoHeightOptions();
        public bool EnableInfiniteScrolling { get; set; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public SelectionBehaviorOptions OptionsSelectionBehavior { get; } = new SelectionBehaviorOptions();
        public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions();
        public bool ShowMoreButtons { get; set; } = true;
        public bool ShowNumbersInMoreButtons { get; set; }
        public TimeIndicatorDisplayOptions TimeIndicatorDisplayOptions { get; } = new TimeIndicatorDisplayOptions();
        public bool UseOptimizedScrolling { get; set; }
       
    }
    public class CellsAutoHeightOptions { public bool Enabled { get; set; } public SchedulerCellAutoHeightMode AutoHeightMode { get; set; } public int MinHeight { get; set; } public int MaxHeight { get; set; } }
    public class SelectionBehaviorOptions { public UpdateSelectionDurationAction UpdateSelectionDurationAction { get; set; } }
    public class SelectionBarOptions { public bool Visible { get; set; } = true; public int Height { get; set; } }
    public class TimeIndicatorDisplayOptions { public bool ShowOverAppointment { get; set; } public TimeIndicatorVisibility Visibility { get; set; } }
    public class AppointmentDisplayOptions { public AppointmentTimeVisibility StartTimeVisibility { get; set; } public AppointmentTimeVisibility EndTimeVisibility { get; set; } public AppointmentContinueArrowDisplayType ContinueArrowDisplayType { get; set; } public AppointmentSnapToCellsMode SnapToCellsMode { get; set; } public bool ShowRecurrence { get; set; } public bool ShowReminder { get; set; } public int AppointmentHeight { get; set; } public SchedulerViewStatusDisplayType StatusDisplayType { get; set; } public bool AllowHtmlText { get; set; } public bool AppointmentAutoHeight { get; set; } public int AppointmentInterspacing { get; set; } }
    public class ResourceHeadersOptions { public int Height { get; set; } public bool RotateCaption { get; set; } }
    public class SchedulerAppearance { public AppearanceObject HeaderCaption { get; } = new AppearanceObject(); public AppearanceObject ResourceHeaderCaption { get; } = new AppearanceObject(); public AppearanceObject Appointment { get; } = new AppearanceObject(); public AppearanceObject SelectionBar { get; } = new AppearanceObject(); public AppearanceObject HeaderCaptionLine { get; } = new AppearanceObject(); }
    public class DayView : SchedulerViewBase { }
    public class WorkWeekView : DayView { }
    public class FullWeekView : DayView { }
    public class WeekView : SchedulerViewBase { }
    public class MonthView : SchedulerViewBase { }
    public class TimelineView : SchedulerViewBase { }
    public class GanttView : TimelineView { }
    public class AgendaView : SchedulerViewBase { }
    public class YearView : SchedulerViewBase { }
    public class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public FullWeekView FullWeekView { get; } = new FullWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public GanttView GanttView { get; } = new GanttView();
        public AgendaView AgendaView { get; } = new AgendaView();
        public YearView YearView { get; } = new YearView();
    }

    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(DevExpress.Utils.Drawing.ObjectInfoArgs objectInfo, Rectangle bounds) { ObjectInfo = objectInfo; Bounds = bounds; }
        public DevExpress.Utils.Drawing.ObjectInfoArgs ObjectInfo { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache => ObjectInfo?.Cache;
        public Graphics Graphics => ObjectInfo?.Graphics;
        /// <summary>
        /// Draws nothing in this stub, whereas the library draws the element's default look.
        /// </summary>
        public void DrawDefault() { }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.XtraScheduler.Menu.SchedulerPopupMenu menu) { Menu = menu; }
        public DevExpress.XtraScheduler.Menu.SchedulerPopupMenu Menu { get; set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class AppointmentFormEventArgs : EventArgs { public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; } public Appointment Appointment { get; } public bool Handled { get; set; } public bool ReadOnly { get; set; } public bool OpenRecurrenceForm { get; set; } public DialogResult DialogResult { get; set; } }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentResize { get; set; }
       
        public bool AllowAppointmentMultiSelect { get; set; }
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
        public UsedAppointmentType AllowAppointmentCreate { get; set; }
        public UsedAppointmentType AllowAppointmentCopy { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
        public AllowDisplayAppointmentDependencyForm AllowDisplayAppointmentDependencyForm { get; set; }
        public bool AllowDisplayAppointmentFlyout { get; set; }
    }
    public class SchedulerOptionsView
    {
        public DefaultBoolean UseInplaceEditor2016 { get; set; }
        public ToolTipVisibility ToolTipVisibility { get; set; }
       
        public SchedulerNavigationButtonOptions NavigationButtons { get; } = new SchedulerNavigationButtonOptions();
        public SchedulerResourceHeaderOptions ResourceHeaders { get; } = new SchedulerResourceHeaderOptions();
        public bool HideSelection { get; set; }
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public bool ColorizeResources { get; set; }
        public bool ColorizeUnlabeledAppointments { get; set; }
        public DefaultBoolean HighlightTodayDate { get; set; }
       
       
    }
    public class SchedulerNavigationButtonOptions { public NavigationButtonVisibility Visibility { get; set; } }
    public class SchedulerResourceHeaderOptions { public int Height { get; set; } public bool RotateCaption { get; set; } }
    public class SchedulerOptionsRangeControl { public DateTime RangeMinimum { get; set; } public DateTime RangeMaximum { get; set; } public int MinIntervalWidth { get; set; } public RangeControlDataDisplayType DataDisplayType { get; set; } public bool AllowChangeActiveView { get; set; } }
    public class ResourceNavigator { public ResourceNavigatorVisibility Visibility { get; set; } public bool ShowToolTips { get; set; } }
    public class DateNavigationBarOptions { public bool Visible { get; set; } = true; }

    /// <summary>The scheduler control: keeps its storage, views and options; draws nothing but its background.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        public SchedulerControl() { Views = new SchedulerViewRepository(); }
        /// <summary>
        /// No event of this control is raised in this stub and nothing is drawn, so no CustomDraw,
        /// popup menu, appointment form or selection handler is ever called, unlike the library.
        /// </summary>
        public event CustomDrawObjectEventHandler CustomDrawAppointmentBackground;
        public event CustomDrawObjectEventHandler CustomDrawDayHeader;
        public event CustomDrawObjectEventHandler CustomDrawTimeCell;
        public event CustomDrawObjectEventHandler CustomDrawAppointment;
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public TimelineView TimelineView => Views.TimelineView;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event EventHandler ActiveViewChanged;
        public event EventHandler SelectionChanged;
        public SchedulerStorage Storage { get; set; }
        public SchedulerStorage DataStorage { get => Storage; set => Storage = value; }
        public SchedulerViewRepository Views { get; }
        /// <summary>
        /// Setting it raises no ActiveViewChanged here, unlike the library.
        /// </summary>
        public SchedulerViewType ActiveViewType { get; set; }
        /// <summary>
        /// Only Timeline and Month get their own view, and every other type, WorkWeek and Week
        /// included, gives DayView, unlike the library, which returns the view of the active type.
        /// </summary>
        public SchedulerViewBase ActiveView => ActiveViewType == SchedulerViewType.Timeline ? Views.TimelineView : ActiveViewType == SchedulerViewType.Month ? Views.MonthView : (SchedulerViewBase)Views.DayView;
        public DateTime Start { get; set; } = DateTime.Today;
        public TimeInterval LimitInterval { get; set; } = new TimeInterval(DateTime.MinValue, DateTime.MaxValue);
        public SchedulerGroupType GroupType { get; set; }
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();
        public DateNavigationBarOptions DateNavigationBar { get; } = new DateNavigationBarOptions();
        /// <summary>
        /// Always a new empty collection, as in SchedulerViewBase and unlike the library;
        /// SelectedAppointments stays empty unless code adds to it.
        /// </summary>
        public TimeIntervalCollection SelectedIntervals => new TimeIntervalCollection();
        public AppointmentCollection SelectedAppointments { get; } = new AppointmentCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
       
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void RefreshData() { }
        public void BeginInit() { }
        public void EndInit() { }
        public void GoToToday() => Start = DateTime.Today;
        /// <summary>The colour of a label (a derived control colours its labels).</summary>
        protected virtual System.Drawing.Color GetLabelColor(object labelId) => System.Drawing.Color.Empty;
        public void GoToDate(DateTime date) => Start = date;
    }
}

namespace DevExpress.XtraScheduler
{
    /// <summary>The kinds of the scheduler's menu items.</summary>
    public enum SchedulerMenuItemId { Custom, NewAppointment, DefaultOpenAppointment, DeleteAppointment, CopySelectedAppointment, SwitchToResourceView }
    /// <summary>An item of the scheduler's popup menu, known by its id.</summary>
    public class SchedulerMenuItem : DevExpress.Utils.Menu.DXMenuItem
    {
        public SchedulerMenuItem(string caption, SchedulerMenuItemId id) : base(caption) { Id = id; }
        public SchedulerMenuItemId Id { get; }
    }
}

namespace DevExpress.XtraScheduler.Menu
{
    /// <summary>The scheduler's popup menu; its items are found and removed by their ids.</summary>
    public class SchedulerPopupMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public SchedulerMenuItemId Id { get; set; }
        public SchedulerMenuItem GetMenuItemById(SchedulerMenuItemId id) => Items.OfType<SchedulerMenuItem>().FirstOrDefault(i => i.Id == id);
        public void RemoveMenuItem(SchedulerMenuItemId id) { var i = GetMenuItemById(id); if (i != null) Items.Remove(i); }
    }
}
namespace DevExpress.XtraScheduler.Drawing
{
    /// <summary>What a scheduler view shows: its resource headers.</summary>
    public class SchedulerViewInfoBase
    {
        /// <summary>
        /// Always empty here because nothing fills it, unlike the library, which fills it as the
        /// view is laid out.
        /// </summary>
        public List<SchedulerHeader> ResourceHeaders { get; } = new List<SchedulerHeader>();
        /// <summary>The timelines of a timeline view (the stand-in has one, with no cells drawn).</summary>
        public List<SchedulerTimeline> Timelines { get; } = new List<SchedulerTimeline> { new SchedulerTimeline() };
    }
    public class SchedulerTimeline { public List<SchedulerHeader> Cells { get; } = new List<SchedulerHeader>(); }
    /// <summary>A header cell of a scheduler view (a resource, a day or an hour).</summary>
    public class SchedulerHeader : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public TimeInterval Interval { get; set; } = new TimeInterval();
        public string Caption { get; set; }
        public Rectangle AnchorBounds { get; set; }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>Compares two custom field values by value.</summary>
    public class ObjectEqualityComparer : IEqualityComparer<object>
    {
        public new bool Equals(object x, object y) => object.Equals(x, y);
        public int GetHashCode(object obj) => obj?.GetHashCode() ?? 0;
    }
}
