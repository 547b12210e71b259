/*
 * Shows a weekly schedule as a DevExpress timeline with one resource row per weekday, where each
 * time range is painted as a solid block colored by its schedule mode value, and a color legend
 * sits above it. Callers hand in the mode values through FillScheduleModeValues before
 * FillControls or BuildLegend, because the background draw handler and both legend builders read
 * that shared list. FillControls turns each ScheduleTimeRange into a CustomEvent row on a bindable
 * list: the time of day moves onto one fixed base date and the weekday becomes the resource id.
 * Two buttons switch between a general view, with only the hour scale stretched to fit, and a
 * detailed view with finer scales. Each switch recomputes scale widths and raises
 * SizeRecalculateRequired.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Presentation.Utils.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  public class ScheduleTimelineControl : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Row object bound to the storage; CancelEdit removes it from its owning list unless EndEdit
    /// has already run, so a row created by AddNew and then abandoned disappears.
    /// </summary>
    private class CustomEvent : IEditableObject
    {
      private readonly CustomEventList _events;
      /// <summary>
      /// Set by EndEdit and never reset, so after one commit CancelEdit no longer removes the row.
      /// </summary>
      private bool _isCommitted;

      public System.DateTime StartTime { get; set; }


      public System.DateTime EndTime { get; set; }


      /// <summary>
      /// Mapped to the storage's ResourceId, so the value picks which weekday row shows the event.
      /// </summary>
      public object OwnerId { get; set; }

      /// <summary>
      /// Matched against ScheduleModeValue.ID when choosing the fill color.
      /// </summary>
      public int Value { get; set; }

      /// <summary>
      /// Matched against ScheduleModeValue.ScheduleModeID, together with Value, when choosing the
      /// fill color.
      /// </summary>
      public int ScheduleType { get; set; }

      public string Description { get; set; }

      public CustomEvent(CustomEventList events)
      {

        _events = events;
      }

      public void BeginEdit()
      {
      }

      public void CancelEdit()
      {
        if (!_isCommitted)



          ((IList)_events).Remove(this);
      }

      public void EndEdit()
      {
        _isCommitted = true;
      }
    }

    /// <summary>
    /// Minimal IBindingList over CollectionBase that raises ListChanged on insert, remove and reset
    /// so the bound storage refreshes; sorting, searching and indexing members throw
    /// NotSupportedException.
    /// </summary>
    private class CustomEventList : CollectionBase, IBindingList
    {
      public ScheduleTimelineControl.CustomEvent this[int idx]
      {
        get
        {


          return (ScheduleTimelineControl.CustomEvent)base.List[idx];
        }
      }
      /// <summary>
      /// Hides CollectionBase.Clear; clearing does not go through OnRemoveComplete, so a Reset with
      /// index -1 is raised here by hand.
      /// </summary>
      public new void Clear()
      {
        base.Clear();


        this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
      }
      public void Add(ScheduleTimelineControl.CustomEvent appointment)
      {


        // Goes through base.List so CollectionBase calls OnInsertComplete, which raises ItemAdded.
        base.List.Add(appointment);
      }
      /// <summary>
      /// The new row gets a reference to this list so its CancelEdit can remove it again.
      /// </summary>
      public object AddNew()
      {
        ScheduleTimelineControl.CustomEvent result = new ScheduleTimelineControl.CustomEvent(this);
        base.List.Add(result);
        return result;
      }
      public bool AllowEdit
      {
        get
        {
          return true;
        }
      }
      public bool AllowNew
      {
        get
        {
          return true;
        }
      }
      public bool AllowRemove
      {
        get
        {
          return true;
        }
      }
      private ListChangedEventHandler listChangedHandler;
      /// <summary>
      /// Explicit accessors keep the subscribers in listChangedHandler, which OnListChanged invokes
      /// only when it is non-null.
      /// </summary>
      public event ListChangedEventHandler ListChanged
      {
        add
        {
          this.listChangedHandler = (ListChangedEventHandler)Delegate.Combine(
              this.listChangedHandler, value);
        }
        remove
        {
          this.listChangedHandler = (ListChangedEventHandler)Delegate.Remove(
              this.listChangedHandler, value);
        }
      }
      private void OnListChanged(ListChangedEventArgs args)
      {
        if (listChangedHandler != null)
        {
          listChangedHandler(this, args);
        }
      }
      protected override void OnRemoveComplete(int index, object value)
      {
        this.OnListChanged(new ListChangedEventArgs(
            ListChangedType.ItemDeleted, index));
      }
      protected override void OnInsertComplete(int index, object value)
      {
        this.OnListChanged(new ListChangedEventArgs(
            ListChangedType.ItemAdded, index));
      }
      public void AddIndex(PropertyDescriptor pd)
      {
        throw new NotSupportedException();
      }
      public void ApplySort(PropertyDescriptor pd, ListSortDirection dir)
      {
        throw new NotSupportedException();
      }
      public int Find(PropertyDescriptor property, object key)
      {
        throw new NotSupportedException();
      }
      public bool IsSorted
      {
        get
        {
          return false;
        }
      }
      public void RemoveIndex(PropertyDescriptor pd)
      {
        throw new NotSupportedException();
      }
      public void RemoveSort()
      {
        throw new NotSupportedException();
      }
      public ListSortDirection SortDirection
      {
        get
        {
          throw new NotSupportedException();
        }
      }
      public PropertyDescriptor SortProperty
      {
        get
        {
          throw new NotSupportedException();
        }
      }
      public bool SupportsChangeNotification
      {
        get
        {
          return true;
        }
      }
      public bool SupportsSearching
      {
        get
        {
          return false;
        }
      }
      public bool SupportsSorting
      {
        get
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Raised by Recalculate with a cell width and cell count so a host can size itself around the
    /// timeline.
    /// </summary>
    public event SizeRecalculateRequiredEventHandler SizeRecalculateRequired;



    /// <summary>
    /// Read by the background draw handler and both BuildLegend overloads; it stays null until
    /// FillScheduleModeValues is called.
    /// </summary>
    private System.Collections.Generic.IList<ScheduleModeValue> _scheduleModeValues;
    /// <summary>
    /// Cached by the day header draw handler and read by Recalculate; it is 0 until the first
    /// header has been drawn.
    /// </summary>
    private int _resourceHeaderWidth;
    /// <summary>
    /// Used by the parameterless CustomizeForDetailView to decide whether the 5-minute scale is
    /// shown.
    /// </summary>
    private bool _displayMinutes;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton btnShowGeneralView;
    private DevExpress.XtraEditors.SimpleButton btnDetailedView;
    private System.Windows.Forms.FlowLayoutPanel legendPanel;
    internal DevExpress.XtraScheduler.SchedulerControl schedulerControl;

    public bool DisplayMinutes
    {
      get => _displayMinutes;
      set => _displayMinutes = value;
    }

    public ScheduleTimelineControl()
    {

      // Creates schedulerStorage, so it must run before the field mappings and resources are set
      // up below.
      InitializeComponent();
      // Grouping by resource gives each weekday resource its own row.
      schedulerControl.GroupType = SchedulerGroupType.Resource;
      FillCustomFieldsMapping();
      FillResources();
      SetStorageMappings();



      // Marking every appointment draw as handled stops default content drawing, so only the
      // custom background stays visible.
      ScheduleControl.CustomDrawAppointment += PreventDrawAppointment;


      ScheduleControl.DateNavigationBar.Visible = false;
    }

    private void PreventDrawAppointment(object sender, CustomDrawObjectEventArgs e)
    {
      e.Handled = true;
    }


    /// <summary>
    /// Fill mandatory fields for timeline
    /// Additional fields are Value and ScheduleType for calculation color
    /// </summary>
    private void FillCustomFieldsMapping()
    {
      // Mapping names must match the CustomEvent property names, because the draw handler reads
      // these fields by name.
      AppointmentCustomFieldMapping valueCustomField = new AppointmentCustomFieldMapping("Value", "Value");
      AppointmentCustomFieldMapping typeCustomField = new AppointmentCustomFieldMapping("ScheduleType", "ScheduleType");

      schedulerStorage.Appointments.CustomFieldMappings.Add(valueCustomField);
      schedulerStorage.Appointments.CustomFieldMappings.Add(typeCustomField);
    }







    /// <summary>
    /// Fill ids and names of days in week
    /// </summary>
    private void FillResources()
    {
      // Resource id i is the index into the day name list; events show in the row whose id equals
      // their OwnerId.
      string[] dayNames = CalendarHelper.GetDayNames().Select(dayName => dayName.FirstCharToUpper()).ToArray();

      ResourceCollection resources = schedulerStorage.Resources.Items;

      // Batches the additions so the storage refreshes once at EndUpdate.
      schedulerStorage.BeginUpdate();
      for (int i = 0; i < dayNames.Length; i++)
      {
        Resource resource = schedulerStorage.CreateResource(i);

        resource.Caption = dayNames[i];
        resources.Add(resource);
      }


      schedulerStorage.Resources.Items.Sort(new ResourceIdComparer());
      schedulerStorage.EndUpdate();
    }

    private void SetStorageMappings()
    {
      // These strings must match CustomEvent property names; renaming a property without changing
      // its mapping breaks binding.
      schedulerStorage.Appointments.Mappings.Start = "StartTime";
      schedulerStorage.Appointments.Mappings.End = "EndTime";
      schedulerStorage.Appointments.Mappings.Description = "Description";
      schedulerStorage.Appointments.Mappings.ResourceId = "OwnerId";
    }








    /// <summary>
    /// Does nothing when no handler is attached.
    /// </summary>
    private void InvokeSizeRecalculateRequiredEvent(int cellWidth, int cellsCount)
    {
      if (SizeRecalculateRequired != null)
      {
        SizeRecalculateRequired(new SizeRecalculateRequiredEventArgs(cellWidth, cellsCount));
      }
    }

    private void SchedulerControlCustomDrawDayHeader(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
    {
      // Takes the width of the first resource header on every header draw, which requires at least
      // one header to exist.
      _resourceHeaderWidth = schedulerControl.ActiveView.ViewInfo.ResourceHeaders.First().AnchorBounds.Width;


      SchedulerHeader viewInfoHeader = e.ObjectInfo as SchedulerHeader;

      // Only headers spanning more than an hour get the weekday name; for example, a 24-hour
      // header starting on a Monday shows "Monday", while hour headers keep their default caption.
      if (viewInfoHeader.Interval.Duration.TotalHours > 1.0)
      {


        viewInfoHeader.Caption = viewInfoHeader.Interval.Start.DayOfWeek.ToString();
      }

      // Draws the default header with the possibly replaced caption, then marks the event handled.
      e.DrawDefault();
      e.Handled = true;
    }

    private void SchedulerControlCustomDrawAppointmentBackground(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
    {
      Appointment appointment = (e.ObjectInfo as AppointmentViewInfo).Appointment;

      object valueObject = appointment.GetCustomFieldValue("Value");
      object typeObject = appointment.GetCustomFieldValue("ScheduleType");

      // Missing or non-numeric fields return without setting Handled, so the default background is
      // drawn.
      if (valueObject == null || !int.TryParse(valueObject.ToString(), out int value))
      {


        return;
      }

      if (typeObject == null || !int.TryParse(typeObject.ToString(), out int type))
      {


        return;
      }

      // A matching entry needs both the mode id and the value id to match; when nothing matches,
      // the default background is kept.
      ScheduleModeValue scheduleModeValue = GetScheduleModeValue(type, value);

      if (scheduleModeValue != null)
      {
        // White is used when the entry has no color string.
        Color color = Color.White;

        if (!scheduleModeValue.Color.IsNullOrEmpty())
        {


          color = ColorTranslator.FromHtml(scheduleModeValue.Color);
        }

        Rectangle eventBounds = e.Bounds;
        // Start and end colors are the same, so the gradient brush gives a solid fill.
        e.Cache.FillRectangle(e.Cache.GetGradientBrush(eventBounds, color, color, LinearGradientMode.ForwardDiagonal), eventBounds);
        e.Handled = true;
      }
    }

    private ScheduleModeValue GetScheduleModeValue(int type, int value)
    {
      // Returns the first match, or null when there is none.
      return _scheduleModeValues.FirstOrDefault(scheduleValue => scheduleValue.ScheduleModeID == type && scheduleValue.ID == value);
    }
    private void SchedulerControlPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      // Emptying the items leaves the context menu with no entries.
      e.Menu.Items.Clear();
    }

    public void FillControls(int scheduleType, ScheduleTimeRangeCollection scheduleTimeRangeCollection)
    {


      // Nesting control and storage updates around clearing and rebinding lets the timeline redraw
      // once; the legend is built afterwards and filtered to scheduleType.
      schedulerControl.BeginUpdate();


      schedulerStorage.BeginUpdate();

      ClearScheduleTimeRanges();
      FillScheduleTimeRanges(scheduleType, scheduleTimeRangeCollection);
      schedulerStorage.EndUpdate();
      schedulerControl.EndUpdate();

      BuildLegend(scheduleType);
    }

    private void FillScheduleTimeRanges(int scheduleType, ScheduleTimeRangeCollection scheduleTimeRangeCollection)
    {


      // Each call binds a newly built list and replaces the previous data source.
      schedulerStorage.Appointments.DataSource = CreateCustomEventList(scheduleType, scheduleTimeRangeCollection);
    }

    private CustomEventList CreateCustomEventList(int scheduleType, ScheduleTimeRangeCollection scheduleTimeRangeCollection)
    {
      CustomEventList eventList = new CustomEventList();


      // ToList takes a snapshot of the collection, and the rows are built from it.
      foreach (ScheduleTimeRange scheduleTimeRange in scheduleTimeRangeCollection.ToList())
      {
        // Example: a Wednesday range from 14:30 to 17:00 gets the normalized Wednesday index as
        // OwnerId and runs from 14:30 to 17:00 on the base date; all days share that one date and
        // differ only by row.
        CustomEvent customEvent = new CustomEvent(eventList)
        {
          Value = scheduleTimeRange.Value,
          ScheduleType = scheduleType,
          OwnerId = CalendarHelper.GetNormalizedDayOfWeek(scheduleTimeRange.StartTime.DayOfWeek),
          StartTime = NormalizeStartTime(scheduleTimeRange.StartTime),
          EndTime = NormalizeEndTime(scheduleTimeRange.EndTime),
          Description = scheduleTimeRange.Description
        };

        eventList.Add(customEvent);
      }

      return eventList;
    }

    private void BuildLegend(int scheduleType)
    {
      legendPanel.Controls.Clear();


      // Only values of the given mode are listed.
      foreach (ScheduleModeValue scheduleValue in _scheduleModeValues.Where(value => value.ScheduleModeID == scheduleType))
      {
        AddLegendLabel(CreateLegendLabel(scheduleValue.Name, scheduleValue.Color));
      }
    }

    /// <summary>
    /// Lists every mode value, whatever its mode.
    /// </summary>
    public void BuildLegend()
    {
      legendPanel.Controls.Clear();
      foreach (ScheduleModeValue scheduleValue in _scheduleModeValues)
      {
        AddLegendLabel(CreateLegendLabel(scheduleValue.Name, scheduleValue.Color));
      }
    }

    private DevExpress.XtraEditors.LabelControl CreateLegendLabel(string name, string color)
    {


      DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();

      label.AllowHtmlString = true;


      // The name is uppercased and padded with two spaces, in bold white text on the value's
      // color, which is converted through ColorTranslator into an HTML color.
      label.Text = "<backcolor=" + ColorTranslator.FromHtml(color).ToHtml() + "><b><color=255, 255, 255>  " + name.ToUpper() + "  </b>";

      label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;

      return label;
    }

    private void AddLegendLabel(DevExpress.XtraEditors.LabelControl label)
    {
      legendPanel.Controls.Add(label);
    }

    public void FillScheduleModeValues(System.Collections.Generic.IList<ScheduleModeValue> scheduleModeValues)
    {
      // Keeps the caller's list reference, so later changes to that list show up in drawing and
      // legends.
      _scheduleModeValues = scheduleModeValues;
    }


    private System.DateTime NormalizeStartTime(System.DateTime startTime)
    {
      // Keeps only the hour, minute and second on a fixed base date, so ranges from any week line
      // up on one shared axis.
      return new System.DateTime(1753, 1, 1, startTime.Hour, startTime.Minute, startTime.Second);
    }

    private System.DateTime NormalizeEndTime(System.DateTime endTime)
    {
      System.DateTime result = this.NormalizeStartTime(endTime);

      // An end at exactly midnight moves to the next day; for example, 22:00 to 00:00 becomes a
      // 2-hour block instead of a negative one.
      if (result.Hour == 0 && result.Minute == 0 && result.Second == 0)
      {
        result = result.AddDays(1.0);
      }

      return result;
    }

    public void FillAlwaysSchedule()
    {
      // Adds straight to the storage rather than through FillControls, then builds the legend for
      // mode 0.
      ClearScheduleTimeRanges();

      // Date 1753-1-1 is a Monday. 
      // For AlwaysSchedule we add Event - From Monday to Monday
      AddAppointmentToStorage(1, new DateTime(1753, 1, 1, 0, 0, 0), new DateTime(1753, 1, 8, 0, 0, 0), string.Empty);

      BuildLegend(0);
    }

    public void ClearScheduleTimeRanges()
    {
      schedulerStorage.Appointments.Clear();
    }

    private void AddAppointmentToStorage(int value, System.DateTime startTime, System.DateTime endTime, string subject)
    {


      Appointment appointment = schedulerStorage.CreateAppointment(AppointmentType.Normal);

      appointment.CustomFields["Value"] = value;
      // ScheduleType is always 0, so the color comes from a mode value with ScheduleModeID 0 and
      // ID equal to value.
      appointment.CustomFields["ScheduleType"] = 0;
      appointment.Start = startTime;
      appointment.End = endTime;
      appointment.Description = subject;
      schedulerStorage.Appointments.Add(appointment);
    }

    public void AddAppointmentToStorage(DevExpress.XtraScheduler.Appointment appointment)
    {


      schedulerStorage.Appointments.Add(appointment);
    }

    private void BtnShowDetailedViewClick(object sender, System.EventArgs e)
    {
      CustomizeForDetailView();
    }

    public void CustomizeForDetailView()
    {
      CustomizeForDetailView(_displayMinutes);
    }

    public void CustomizeForDetailView(bool viewMinutes)
    {
      // Scale indices follow their order in InitializeComponent: 0 is hours, 1 is the fixed
      // interval and 2 is the 5-minute scale.
      schedulerControl.TimelineView.Scales[0].DisplayFormat = "HH:mm";

      schedulerControl.TimelineView.Scales[1].DisplayFormat = "HH:mm";
      schedulerControl.TimelineView.Scales[1].Visible = true;
      schedulerControl.TimelineView.Scales[1].Enabled = true;

      schedulerControl.TimelineView.Scales[2].Visible = viewMinutes;
      schedulerControl.TimelineView.Scales[2].Enabled = viewMinutes;


      schedulerControl.TimelineView.DateTimeScrollbarVisible = true;
      // Enabled here so the detailed timeline can be scrolled; the general view disables it.
      schedulerControl.Enabled = true;


      // Must run after the scale visibility changes, because Recalculate decides the mode from
      // Scales[1].Visible.
      Recalculate();
    }


    private void BtnShowGeneralViewClick(object sender, System.EventArgs e)
    {
      CustomizeForGeneralView();
    }

    public void CustomizeForGeneralView()
    {
      schedulerControl.TimelineView.Scales[1].Visible = false;
      schedulerControl.TimelineView.Scales[1].Enabled = false;
      schedulerControl.TimelineView.Scales[2].Visible = false;
      schedulerControl.TimelineView.Scales[2].Enabled = false;

      schedulerControl.TimelineView.DateTimeScrollbarVisible = false;
      schedulerControl.Enabled = false;

      schedulerControl.TimelineView.Scales[0].DisplayFormat = "HH";

      Recalculate();
    }

    private void Recalculate()
    {
      // The general view is recognized by the hidden fixed-interval scale.
      bool GeneralViewSelected() => !schedulerControl.TimelineView.Scales[1].Visible;


      int schedulerControlWidth = schedulerControl.ClientSize.Width;


      if (GeneralViewSelected())
      {
        // Example: a client width of 967 and a header width of 100 give 867 / 24 = 36.125, floored
        // to 36 px per hour, reported with 24 cells.
        schedulerControl.TimelineView.Scales[0].Width = (int)Math.Floor((schedulerControlWidth - _resourceHeaderWidth) / 24.0);
        InvokeSizeRecalculateRequiredEvent(schedulerControl.TimelineView.Scales[0].Width, 24);
      }
      else
      {
        // The detailed view uses a fixed 50 px per cell and reports the cell count from the first
        // timeline's current view info.
        schedulerControl.TimelineView.Scales[1].Width = 50;

        int cellsCount = schedulerControl.TimelineView.ViewInfo.Timelines[0].Cells.Count;
        InvokeSizeRecalculateRequiredEvent(50, cellsCount);
      }
    }

    public string ButtonDetailedViewText
    {
      get => btnDetailedView.Text;
      set => btnDetailedView.Text = value;
    }

    public string ButtonGeneralViewText
    {
      get => btnShowGeneralView.Text;
      set => btnShowGeneralView.Text = value;
    }

    public DevExpress.XtraScheduler.SchedulerControl ScheduleControl
    {
      get => schedulerControl;
    }

    public int ResourceHeaderWidth => _resourceHeaderWidth;

    /// <summary>
    /// Counts visible scales instead of checking Scales[1], so it is true only when exactly one
    /// scale is visible.
    /// </summary>
    public bool IsGeneralViewActive => schedulerControl.TimelineView.Scales.Count(scale => scale.Visible) == 1;


    /// <summary>
    /// Detaches the handlers attached in InitializeComponent and the constructor; it does not
    /// dispose components, which Dispose does.
    /// </summary>
    public void DisposeControl()
    {
      schedulerControl.PopupMenuShowing -= SchedulerControlPopupMenuShowing;
      schedulerControl.CustomDrawAppointmentBackground -= SchedulerControlCustomDrawAppointmentBackground;
      schedulerControl.CustomDrawDayHeader -= SchedulerControlCustomDrawDayHeader;

      this.btnDetailedView.Click -= BtnShowDetailedViewClick;
      this.btnShowGeneralView.Click -= BtnShowGeneralViewClick;

      ScheduleControl.CustomDrawAppointment -= PreventDrawAppointment;

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Scale order fixes the indices used elsewhere: hour scale, hidden fixed-interval scale,
    /// hidden 5-minute scale; the view is limited to one day from the base date with seven resource
    /// rows per page, and all appointment editing is switched off.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraScheduler.TimeRuler dayViewTimeRuler = new DevExpress.XtraScheduler.TimeRuler();
      DevExpress.XtraScheduler.TimeScaleHour hourScale = new DevExpress.XtraScheduler.TimeScaleHour();
      DevExpress.XtraScheduler.TimeScaleFixedInterval fixedIntervalScale = new DevExpress.XtraScheduler.TimeScaleFixedInterval();
      DevExpress.XtraScheduler.TimeScaleFixedInterval minutesScale = new DevExpress.XtraScheduler.TimeScaleFixedInterval();
      DevExpress.XtraScheduler.TimeRuler workWeekViewTimeRuler = new DevExpress.XtraScheduler.TimeRuler();
      this.schedulerControl = new DevExpress.XtraScheduler.SchedulerControl();
      this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.btnDetailedView = new DevExpress.XtraEditors.SimpleButton();
      this.btnShowGeneralView = new DevExpress.XtraEditors.SimpleButton();
      this.legendPanel = new System.Windows.Forms.FlowLayoutPanel();
      ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      this.SuspendLayout();
      // 
      // schedulerControl
      // 
      this.schedulerControl.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
      this.schedulerControl.Appearance.HeaderCaption.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.schedulerControl.Appearance.HeaderCaption.Options.UseFont = true;
      this.schedulerControl.DataStorage = this.schedulerStorage;
      this.schedulerControl.DateNavigationBar.Visible = false;
      this.schedulerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.schedulerControl.LimitInterval.Duration = System.TimeSpan.Parse("1.00:00:00");
      this.schedulerControl.Location = new System.Drawing.Point(2, 2);
      this.schedulerControl.Name = "schedulerControl";
      this.schedulerControl.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsCustomization.AllowAppointmentMultiSelect = false;
      this.schedulerControl.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsCustomization.AllowDisplayAppointmentDependencyForm = DevExpress.XtraScheduler.AllowDisplayAppointmentDependencyForm.Never;
      this.schedulerControl.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
      this.schedulerControl.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Never;
      this.schedulerControl.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
      this.schedulerControl.OptionsRangeControl.AllowChangeActiveView = false;
      this.schedulerControl.OptionsRangeControl.DataDisplayType = DevExpress.XtraScheduler.RangeControlDataDisplayType.Number;
      this.schedulerControl.OptionsRangeControl.MinIntervalWidth = 10;
      this.schedulerControl.OptionsRangeControl.RangeMaximum = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      this.schedulerControl.OptionsRangeControl.RangeMinimum = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      this.schedulerControl.OptionsView.ColorizeResources = false;
      this.schedulerControl.OptionsView.ColorizeUnlabeledAppointments = false;
      this.schedulerControl.OptionsView.FirstDayOfWeek = DevExpress.XtraScheduler.FirstDayOfWeek.Monday;
      this.schedulerControl.OptionsView.HideSelection = true;
      this.schedulerControl.OptionsView.HighlightTodayDate = DevExpress.Utils.DefaultBoolean.False;
      this.schedulerControl.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
      this.schedulerControl.OptionsView.ResourceHeaders.RotateCaption = false;
      this.schedulerControl.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Never;
      this.schedulerControl.OptionsView.UseInplaceEditor2016 = DevExpress.Utils.DefaultBoolean.False;
      this.schedulerControl.ResourceNavigator.ShowToolTips = false;
      this.schedulerControl.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Always;
      this.schedulerControl.Size = new System.Drawing.Size(967, 341);
      this.schedulerControl.Start = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      this.schedulerControl.TabIndex = 0;
      this.schedulerControl.Text = "schedulerControl";
      this.schedulerControl.Views.AgendaView.Enabled = false;
      this.schedulerControl.Views.DayView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
      this.schedulerControl.Views.DayView.Enabled = false;
      this.schedulerControl.Views.DayView.TimeRulers.Add(dayViewTimeRuler);
      this.schedulerControl.Views.FullWeekView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
      this.schedulerControl.Views.GanttView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
      this.schedulerControl.Views.GanttView.Enabled = false;
      this.schedulerControl.Views.MonthView.Enabled = false;
      this.schedulerControl.Views.TimelineView.Appearance.ResourceHeaderCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.schedulerControl.Views.TimelineView.Appearance.ResourceHeaderCaption.Options.UseFont = true;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.ContinueArrowDisplayType = DevExpress.XtraScheduler.AppointmentContinueArrowDisplayType.Never;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.ShowRecurrence = false;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.ShowReminder = false;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
      this.schedulerControl.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
      this.schedulerControl.Views.TimelineView.CellsAutoHeightOptions.AutoHeightMode = DevExpress.XtraScheduler.SchedulerCellAutoHeightMode.Limited;
      this.schedulerControl.Views.TimelineView.CellsAutoHeightOptions.Enabled = true;
      this.schedulerControl.Views.TimelineView.CellsAutoHeightOptions.MinHeight = 2;
      this.schedulerControl.Views.TimelineView.EnableInfiniteScrolling = false;
      this.schedulerControl.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
      this.schedulerControl.Views.TimelineView.OptionsSelectionBehavior.UpdateSelectionDurationAction = DevExpress.XtraScheduler.UpdateSelectionDurationAction.Keep;
      this.schedulerControl.Views.TimelineView.ResourcesPerPage = 7;
      hourScale.DisplayFormat = "HH";
      hourScale.Width = 10;
      fixedIntervalScale.Visible = false;
      fixedIntervalScale.Width = 10;
      minutesScale.Value = System.TimeSpan.Parse("00:05:00");
      minutesScale.Visible = false;
      this.schedulerControl.Views.TimelineView.Scales.Add(hourScale);
      this.schedulerControl.Views.TimelineView.Scales.Add(fixedIntervalScale);
      this.schedulerControl.Views.TimelineView.Scales.Add(minutesScale);
      this.schedulerControl.Views.TimelineView.SelectionBar.Visible = false;
      this.schedulerControl.Views.TimelineView.ShowMoreButtons = false;
      this.schedulerControl.Views.TimelineView.ShowNumbersInMoreButtons = false;
      this.schedulerControl.Views.TimelineView.StatusDisplayType = DevExpress.XtraScheduler.SchedulerViewStatusDisplayType.Never;
      this.schedulerControl.Views.TimelineView.TimeIndicatorDisplayOptions.ShowOverAppointment = false;
      this.schedulerControl.Views.TimelineView.TimeIndicatorDisplayOptions.Visibility = DevExpress.XtraScheduler.TimeIndicatorVisibility.Never;
      this.schedulerControl.Views.TimelineView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("16:00:00"));
      this.schedulerControl.Views.WeekView.Enabled = false;
      this.schedulerControl.Views.WorkWeekView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
      this.schedulerControl.Views.WorkWeekView.Enabled = false;
      this.schedulerControl.Views.WorkWeekView.TimeRulers.Add(workWeekViewTimeRuler);
      this.schedulerControl.Views.YearView.UseOptimizedScrolling = false;
      this.schedulerControl.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.SchedulerControlPopupMenuShowing);
      this.schedulerControl.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.SchedulerControlCustomDrawAppointmentBackground);
      this.schedulerControl.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.SchedulerControlCustomDrawDayHeader);
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.schedulerControl);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(971, 345);
      this.panelControl1.TabIndex = 1;
      // 
      // panelControl2
      // 
      this.panelControl2.Controls.Add(this.btnDetailedView);
      this.panelControl2.Controls.Add(this.btnShowGeneralView);
      this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelControl2.Location = new System.Drawing.Point(0, 345);
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new System.Drawing.Size(971, 27);
      this.panelControl2.TabIndex = 1;
      // 
      // btnDetailedView
      // 
      this.btnDetailedView.Location = new System.Drawing.Point(107, 2);
      this.btnDetailedView.Name = "btnDetailedView";
      this.btnDetailedView.Padding = new System.Windows.Forms.Padding(2);
      this.btnDetailedView.Size = new System.Drawing.Size(115, 22);
      this.btnDetailedView.TabIndex = 6;
      this.btnDetailedView.Text = "Detailed view";
      this.btnDetailedView.Click += new System.EventHandler(this.BtnShowDetailedViewClick);
      // 
      // btnShowGeneralView
      // 
      this.btnShowGeneralView.Location = new System.Drawing.Point(2, 2);
      this.btnShowGeneralView.Name = "btnShowGeneralView";
      this.btnShowGeneralView.Padding = new System.Windows.Forms.Padding(2);
      this.btnShowGeneralView.Size = new System.Drawing.Size(101, 22);
      this.btnShowGeneralView.TabIndex = 5;
      this.btnShowGeneralView.Text = "General view";
      this.btnShowGeneralView.Click += new System.EventHandler(this.BtnShowGeneralViewClick);
      // 
      // legendPanel
      // 
      this.legendPanel.AutoScroll = true;
      this.legendPanel.AutoSize = true;
      this.legendPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.legendPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.legendPanel.Location = new System.Drawing.Point(0, 0);
      this.legendPanel.Name = "legendPanel";
      this.legendPanel.Size = new System.Drawing.Size(971, 0);
      this.legendPanel.TabIndex = 0;
      // 
      // ScheduleTimelineControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.panelControl2);
      this.Controls.Add(this.legendPanel);
      this.Name = "ScheduleTimelineControl";
      this.Size = new System.Drawing.Size(971, 372);
      ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
