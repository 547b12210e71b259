/*
 * Dialog that edits one scheduler appointment as a time range inside a single day, together with a
 * "Value" custom field picked from a lookup of schedule modes and a description. A
 * CustomAppointmentFormController wraps the appointment: the constructor loads the form from it,
 * and the checkbox and time-editor handlers keep the "from begin / to end of the day" checkboxes
 * in step with the editors. OK validates the range, rebuilds start and end on the initial day,
 * writes them to the controller, applies them and then merges the result with overlapping
 * appointments in storage. The _isReadyToClose flag, set by the button handlers and read in
 * FormClosing, keeps the dialog open when OK fails.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.UI;
using Dratara.Domain.Common.Enumeration;
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class TimeRangeAppointmentEditView : XtraForm
    {
        /// <summary>
        /// Adds the "Value" custom field to the controller's change detection and apply step.
        /// CustomValue works on the edited copy, while SourceCustomValue works on the stored source
        /// appointment.
        /// </summary>
        public class CustomAppointmentFormController : AppointmentFormController
        {
            public int CustomValue
            {
                get => EditedAppointmentCopy.CustomFields["Value"].AsIntValue();

                set
                {
                    var apt = EditedAppointmentCopy;
                    apt.CustomFields["Value"] = value;
                }
            }

            private int SourceCustomValue
            {
                get => base.SourceAppointment.CustomFields["Value"].AsIntValue();

                set
                {
                    var apt = base.SourceAppointment;
                    apt.CustomFields["Value"] = value;
                }
            }

            public CustomAppointmentFormController(SchedulerControl control, DevExpress.XtraScheduler.Appointment appointment) : base(control, appointment)
            {
            }

            /// <summary>
            /// Reports a change when the base controller sees one or when the Value differs between
            /// the source and the edited copy.
            /// </summary>
            public override bool IsAppointmentChanged()
            {
                if (base.IsAppointmentChanged())
                    return true;

                if (SourceCustomValue != CustomValue)
                    return true;

                return false;
            }

            /// <summary>
            /// Copies the edited Value onto the source appointment, so a Value that was picked
            /// reaches the stored appointment along with the other fields.
            /// </summary>
            protected override void ApplyCustomFieldsValues()
            {
                SourceCustomValue = CustomValue;
            }
        }

        private readonly SchedulerControl _control;
        /// <summary>
        /// Nesting counter for SuspendUpdate/ResumeUpdate; the form counts as suspended while it is
        /// above zero.
        /// </summary>
        private int _suspendUpdateCount;
        private readonly IList<ScheduleModeValue> _scheduleModeValue;
        private CustomAppointmentFormController _controller;
        /// <summary>
        /// Minute index (0 to 1440) mapped to an absolute timestamp; filled by FillTimeRange.
        /// </summary>
        private Dictionary<int, TimeSpan> _timeDict;
        /// <summary>
        /// Read by FormClosing to decide whether a close may go ahead. BtnOkClick sets it to false
        /// on failure and to true on success; BtnCancelClick sets it to true.
        /// </summary>
        private bool _isReadyToClose = false;
        /// <summary>
        /// Day of the month of the appointment's DisplayStart, captured in UpdateForm. Start and
        /// end are always rebuilt on this day, whatever date the time editors carry.
        /// </summary>
        private int _initalDay = 0;

        protected AppointmentStorage Appointments => _control.Storage.Appointments;

        protected bool IsUpdateSuspended => _suspendUpdateCount > 0;

        /// <summary>
        /// Order matters: UpdateForm sets the checkboxes, whose CheckedChanged handlers are already
        /// wired by InitializeComponent, so they fire during loading. The EditValueChanging
        /// handlers are attached only afterwards, so loading the times does not re-toggle the
        /// checkboxes. Setting ItemIndex to 0 is a default that SetLueValuesEditValue may replace.
        /// </summary>
        public TimeRangeAppointmentEditView(SchedulerControl control, DevExpress.XtraScheduler.Appointment appointment,
            IList<ScheduleModeValue> scheduleModeValues)
        {
            _controller = new CustomAppointmentFormController(control, appointment);
            _control = control;
            _scheduleModeValue = scheduleModeValues;

            SuspendUpdate();
            InitializeComponent();
            _isReadyToClose = true;
            ResumeUpdate();
            lueValues.Properties.DataSource = _scheduleModeValue;
            lueValues.ItemIndex = 0;
            FillTimeRange();
            UpdateForm();
            timeStart.EditValueChanging += TimeStartEditValueChanging;
            timeEnd.EditValueChanging += TimeEndEditValueChanging;
            FormClosing += TimeRangeAppointmentEditViewFormClosing;
        }

        /// <summary>
        /// Holds 1441 entries, keys 0 to 1440, so both midnights are included. Each value is
        /// midnight of the display day plus i minutes, expressed as full ticks since year 1 rather
        /// than as a time of day. For example, key 90 maps to 01:30 on that day and key 1440 maps
        /// to the next midnight.
        /// </summary>
        private void FillTimeRange()
        {
            _timeDict = new Dictionary<int, TimeSpan>();

            var start = new DateTime(_controller.DisplayStart.Year, _controller.DisplayStart.Month,
                _controller.DisplayStart.Day, 0, 0, 0);

            for (int i = 0; i <= 1440; i++)
            {
                _timeDict.Add(i, new TimeSpan(start.Ticks));
                start = start.AddMinutes(1);
            }
        }

        /// <summary>
        /// The OK button carries DialogResult.OK, so clicking it also starts a close. Cancelling
        /// the close here is what keeps the dialog open after a failed validation.
        /// </summary>
        private void TimeRangeAppointmentEditViewFormClosing(object sender, FormClosingEventArgs e)
        {
            if (false == _isReadyToClose)
                e.Cancel = true;
        }

        /// <summary>
        /// Start is placed on _initalDay. End uses timeEnd's own date and time unless its hour is
        /// 0; in that case it becomes midnight of the next day, even if minutes are set. For
        /// example, an end of 00:30 is read as 24:00.
        /// </summary>
        private bool IsIntervalValid()
        {
            var start = new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month,
                        _initalDay, timeStart.Time.Hour, timeStart.Time.Minute, 0);

            var nextDay = _initalDay + 1;
            var end = timeEnd.Time.TimeOfDay.Hours != 0
                        ? timeEnd.Time.Date + timeEnd.Time.TimeOfDay
                        : new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month, nextDay, 0, 0, 0);

            return end >= start;
        }

        protected void SuspendUpdate()
        {
            ++_suspendUpdateCount;
        }

        protected void ResumeUpdate()
        {
            // Never lets the counter drop below zero, so an extra resume has no effect.
            if (_suspendUpdateCount > 0)
                --_suspendUpdateCount;
        }

        /// <summary>
        /// Checkboxes are only ever set to true here, and setting them runs their handlers, which
        /// disable the editor and update AllDay. A DisplayEnd at 00:00 (for example, the next
        /// midnight) is shown as "to end of the day".
        /// </summary>
        private void UpdateForm()
        {
            SuspendUpdate();
            try
            {
                txtDescription.Text = _controller.Description;
                SetLueValuesEditValue();

                if (_controller.DisplayStart.Hour == 0 && _controller.DisplayStart.Minute == 0)
                {
                    chxFromBeginOfTheDay.Checked = true;
                    timeStart.Enabled = false;
                }

                if (_controller.DisplayEnd.Hour == 0 && _controller.DisplayEnd.Minute == 0)
                {
                    chxToEndOfTheDay.Checked = true;
                    timeEnd.Enabled = false;
                }

                _initalDay = _controller.DisplayStart.Day;

                timeStart.Time = new DateTime(_controller.DisplayStart.Ticks);
                timeEnd.Time = new DateTime(_controller.DisplayEnd.Ticks);
            }
            finally
            {
                ResumeUpdate();
            }
        }

        /// <summary>
        /// The controller's Value is used when it is positive. Otherwise the first schedule mode's
        /// ID is used. With no modes, the lookup keeps the ItemIndex chosen in the constructor.
        /// </summary>
        private void SetLueValuesEditValue()
        {
            if (_controller.CustomValue > 0)
            {
                lueValues.EditValue = _controller.CustomValue;
                return;
            }

            if (_scheduleModeValue != null && _scheduleModeValue.Count > 0)
            {
                lueValues.EditValue = _scheduleModeValue[0].ID;
            }
        }

        /// <summary>
        /// Steps run in this order: field validation, controller conflict check, interval check,
        /// Value and times written to the controller, color lookup, one-day duration limit,
        /// duplicate check, then ApplyChanges and MergeAppointments. Each early return that sets
        /// the flag to false keeps the dialog open.
        /// </summary>
        private void BtnOkClick(object sender, EventArgs e)
        {
            if (ValidateValues())
            {
                if (!_controller.IsConflictResolved())
                {
                    _isReadyToClose = false;
                    return;
                }

                if (!IsIntervalValid())
                {
                    _isReadyToClose = false;
                    return;
                }

                _controller.CustomValue = (lueValues.EditValue.AsIntValue());

                var start = new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month,
                            _initalDay, timeStart.Time.Hour, timeStart.Time.Minute, 0);

                var nextDay = _initalDay + 1;

                // A non-midnight end stays on the same day, while 00:00 becomes the next midnight.
                // For example, 22:00 to 00:00 gives 22:00 up to 24:00.
                var end = timeEnd.Time.TimeOfDay.Hours != 0 || timeEnd.Time.TimeOfDay.Minutes != 0
                            ? new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month,
                            _initalDay, timeEnd.Time.Hour, timeEnd.Time.Minute, 0)
                            : new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month, nextDay, 0, 0, 0);


                // AllDay is cleared only for ranges shorter than 86400 seconds. A 00:00 to 24:00
                // range is exactly one day, so AllDay is left as it is.
                if ((end - start).TotalSeconds < 86400)
                {
                    _controller.AllDay = false;
                }

                _controller.Start = start;
                _controller.End = end;

                var isDescriptionChanged = _controller.Description != txtDescription.Text;
                var isValueChanged = !(_controller.CustomValue == lueValues.EditValue.AsIntValue());

                _controller.Description = txtDescription.Text;
                var editedApt = _controller.EditedAppointmentCopy;
                var value = editedApt.CustomFields["Value"].AsIntValue();
                var scheduleMode = _scheduleModeValue.FirstOrDefault(mode => mode.ID == value);
                // The Color is null when no schedule mode has the chosen ID.
                var color = scheduleMode?.Color;
                editedApt.CustomFields["Color"] = color;

                if (editedApt.Duration.TotalSeconds > 86400)
                {
                    _isReadyToClose = false;
                    return;
                }

                // An identical appointment (same start, end and Value) already exists and the
                // description is the same, so the dialog closes without applying or merging.
                if (IfAnyAppointmentExist(editedApt) && !isDescriptionChanged && !isValueChanged)
                {
                    _isReadyToClose = true;
                    return;
                }

                _isReadyToClose = true;
                this._controller.ApplyChanges();
                MergeAppointments(editedApt);
            }
            else
                _isReadyToClose = false;
        }

        /// <summary>
        /// Builds the range the same way as BtnOkClick and reports an error on timeEnd for a
        /// reversed or zero-length range. Both conditions cannot hold at once. The errors are
        /// cleared when either time editor changes.
        /// </summary>
        private bool ValidateValues()
        {
            bool bRet = true;

            var start = new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month,
                        _initalDay, timeStart.Time.Hour, timeStart.Time.Minute, 0);

            var nextDay = _initalDay + 1;
            var end = timeEnd.Time.TimeOfDay.Hours != 0 || timeEnd.Time.TimeOfDay.Minutes != 0
                        ? new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month,
                        _initalDay, timeEnd.Time.Hour, timeEnd.Time.Minute, 0)
                        : new DateTime(timeStart.Time.Date.Year, timeStart.Time.Date.Month, nextDay, 0, 0, 0);

            if (end < start)
            {
                bRet = false;
                dxErrorProvider1.SetError(timeEnd, EndDateIsLowerThanStartDateErrorCaption, ErrorType.Critical);
            }

            if (end == start)
            {
                bRet = false;
                dxErrorProvider1.SetError(timeEnd, EndDateEqualsStartDateErrorCaption, ErrorType.Critical);
            }

            return bRet;
        }

        /// <summary>
        /// Matches on exact start, exact end and the raw Value field.
        /// </summary>
        private bool IfAnyAppointmentExist(DevExpress.XtraScheduler.Appointment editingApt)
        {
            return _control.Storage.Appointments.Items.Any(a =>
            (a.Start == editingApt.Start) && (a.End == editingApt.End) && AppointmentsHaveSameValue(a, editingApt));
        }

        /// <summary>
        /// Looks at every stored appointment except exact duplicates of the edited one. Only
        /// overlaps that exclude the boundaries count, so ranges that merely touch are left alone.
        /// For the same Value, the union span is used: 10:00–12:00 and 09:00–11:00 become
        /// 09:00–12:00. editingApt is widened each time, so later overlaps accumulate. For a
        /// different Value, the earlier appointment is cut around the edit: 08:00–14:00 minus
        /// 10:00–12:00 leaves 08:00–10:00 and 12:00–14:00. Deletions and additions run only after
        /// the loop, over the snapshot taken by ToList.
        /// </summary>
        private void MergeAppointments(DevExpress.XtraScheduler.Appointment editingApt)
        {
            var editingAptInterval = new TimeInterval(editingApt.Start, editingApt.End);
            var newAppointments = new List<DevExpress.XtraScheduler.Appointment>();
            var removeList = new List<DevExpress.XtraScheduler.Appointment>();

            foreach (var prevApt in _control.Storage.Appointments.Items.Where(a =>
            (a.Start != editingApt.Start) || (a.End != editingApt.End) || !AppointmentsHaveSameValue(a, editingApt)).ToList())
            {
                var previousAptInterval = new TimeInterval(prevApt.Start, prevApt.End);
                if (editingAptInterval.IntersectsWithExcludingBounds(previousAptInterval))
                {
                    removeList.Add(prevApt);

                    var value = editingApt.CustomFields["Value"].AsIntValue();
                    var scheduleMode = _scheduleModeValue.FirstOrDefault(mode => mode.ID == value);
                    var color = scheduleMode?.Color;

                    if (AppointmentsHaveSameValue(editingApt, prevApt))
                    {
                        var intervalCollection = new TimeIntervalCollection();
                        intervalCollection.Add(editingAptInterval);
                        intervalCollection.Add(previousAptInterval);

                        editingApt.Start = intervalCollection.Start;
                        editingApt.End = intervalCollection.End;

                        newAppointments.Add(CreateAppointment(value,
                            intervalCollection.Start, intervalCollection.End, editingApt.Description, color));

                        _controller.DeleteAppointment();
                    }
                    else
                    {
                        var intervalCollection = previousAptInterval.Subtract(editingAptInterval);

                        foreach (var interval in intervalCollection)
                        {
                            // Drops zero-length leftovers, which appear when the edit covers an
                            // edge of the earlier appointment exactly.
                            if (interval.Start != interval.End)
                            {
                                newAppointments.Add(CreateAppointment(value,
                                    interval.Start, interval.End, prevApt.Description, color));
                            }
                        }
                    }
                }
            }

            foreach (var item in removeList)
            {
                // Deletion runs through Invoke on the form's UI thread. All removals finish before
                // any new appointment is added.
                this.Invoke((MethodInvoker)item.Delete);
            }

            foreach (var item in newAppointments)
            {
                AddAppointmentToStorage(item);
            }
        }

        /// <summary>
        /// Compares the raw custom-field objects with ObjectEqualityComparer, not their integer
        /// conversions.
        /// </summary>
        public bool AppointmentsHaveSameValue(DevExpress.XtraScheduler.Appointment apt1, DevExpress.XtraScheduler.Appointment apt2)
        {
            return new ObjectEqualityComparer().Equals(apt1.CustomFields["Value"], apt2.CustomFields["Value"]);
        }

        private void AddAppointmentToStorage(DevExpress.XtraScheduler.Appointment appointment)
        {
            _control.Storage.Appointments.Add(appointment);
        }

        /// <summary>
        /// Creates the appointment through storage without adding it; callers add it with
        /// AddAppointmentToStorage.
        /// </summary>
        private DevExpress.XtraScheduler.Appointment CreateAppointment(int value, DateTime startTime, DateTime endTime, string description, string color)
        {
            var newApt = _control.Storage.CreateAppointment(AppointmentType.Normal);
            newApt.CustomFields["Value"] = value;
            newApt.CustomFields["Color"] = color;
            newApt.Start = startTime;
            newApt.End = endTime;
            newApt.Description = description;

            return newApt;
        }

        public string LabelFromBeginOfTheDay
        {
            set => chxFromBeginOfTheDay.Text = value;
        }

        public string LabelToEndOfTheDay
        {
            set => chxToEndOfTheDay.Text = value;
        }

        /// <summary>
        /// Column 0 is the "Code" column. The setter does nothing if the column is missing.
        /// </summary>
        public string ComboBoxValueColumnValueCaption
        {
            set
            {
                if (lueValues.Properties.Columns.Count > 0)
                {
                    lueValues.Properties.Columns[0].Caption = value;
                }
            }
        }

        /// <summary>
        /// Column 1 is the "Name" column. The setter does nothing if there is no second column.
        /// </summary>
        public string ComboBoxValueColumnNameCaption
        {
            set
            {
                if (lueValues.Properties.Columns.Count > 1)
                {
                    lueValues.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Error message that ValidateValues shows for a reversed range; it is null until a caller
        /// sets it.
        /// </summary>
        public string EndDateIsLowerThanStartDateErrorCaption { private get; set; }

        public string EndDateEqualsStartDateErrorCaption { private get; set; }

        /// <summary>
        /// A checked box disables the start editor. AllDay becomes true only while both time
        /// editors are enabled, that is, while neither checkbox is checked.
        /// </summary>
        private void ChxFromBeginOfTheDayCheckedChanged(object sender, EventArgs e)
        {
            timeStart.Enabled = !chxFromBeginOfTheDay.Checked;
            timeStart.RefreshEditValue();
            _controller.AllDay = (timeStart.Enabled && timeEnd.Enabled);
        }

        /// <summary>
        /// On unchecking, timeEnd is seeded by converting timeStart and adding one minute, so the
        /// range does not open empty.
        /// </summary>
        private void ChxToEndOfTheDayCheckedChanged(object sender, EventArgs e)
        {
            timeEnd.Enabled = !chxToEndOfTheDay.Checked;
            timeEnd.RefreshEditValue();
            if (timeEnd.Enabled)
            {
                timeEnd.EditValue = DevExpress.Xpf.Editors.Helpers.ObjectToDateTimeConverter.TryConvertToDateTime(timeStart).AddMinutes(1);
            }

            _controller.AllDay = (timeStart.Enabled && timeEnd.Enabled);
        }

        /// <summary>
        /// Any edit clears earlier validation errors. Typing 00:00 checks "to end of the day",
        /// which disables the editor through its handler, and any other time unchecks it.
        /// </summary>
        private void TimeEndEditValueChanging(object sender, ChangingEventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            if (((DateTime)e?.NewValue).Hour == 0 && ((DateTime)e?.NewValue).Minute == 0)
            {
                if (!chxToEndOfTheDay.Checked)
                    chxToEndOfTheDay.Checked = true;
            }
            else
                chxToEndOfTheDay.Checked = false;
        }


        /// <summary>
        /// Mirrors the end-time handler: 00:00 checks "from begin of the day" and any other time
        /// unchecks it.
        /// </summary>
        private void TimeStartEditValueChanging(object sender, ChangingEventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            if (((DateTime)e?.NewValue).Hour == 0 && ((DateTime)e?.NewValue).Minute == 0)
            {
                chxFromBeginOfTheDay.Checked = true;
            }
            else
                chxFromBeginOfTheDay.Checked = false;
        }

        /// <summary>
        /// Cancel always allows the dialog to close.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            _isReadyToClose = true;
        }
    }
}
