/*
 * A dialog that edits how one event, found through EditedRowId as its code, is shown, notified and
 * confirmed. FillView loads the event into _original, fills the look-up lists and the controls,
 * and returns false so the dialog does not open when the load throws or no event has that code.
 * UpdateDataInDatasource copies _original, overwrites fifteen settings from the dialog and sends
 * the old and new versions to the event log service. Failures are logged and kept in
 * LastException.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits how an event (known by its code) is shown, notified and confirmed. An event is no entity of the
    /// Core bases (no modification info), so this dialog stands on the framework's edit dialog.
    /// </summary>
    [ViewPresenter]
    public class EventEditViewPresenter : EditViewPresenter<IEventEditView>, IEventEditViewEvents
    {
        /// <summary>
        /// Holds the event as last read or saved. FillView must set it before
        /// UpdateDataInDatasource runs, because that method clones it.
        /// </summary>
        private Event _original;

        public EventEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event;

        private IEventLogProxyService EventLog
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override bool FillView()
        {
            try
            {
                // An exception here and a missing code both make FillView return false. Only the
                // exception is logged and stored in LastException.
                _original = EventLog.GetAllEvents().FirstOrDefault(e => e.Code == EditedRowId);
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return false;
            }
            if (_original == null)
            {
                return false;
            }
            var filters = EventLog.GetAllFilters();
            var schedules = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAll();
            DialogView.FillCategories(EventLog.GetAllCategories());
            DialogView.FillEventSeverities(EventScreenLists.Severities);
            DialogView.FillEventNotifyLevels(EventScreenLists.NotifyLevels);
            DialogView.FillNotifyFilters(filters);
            DialogView.FillTimeDurations(EventScreenLists.TimeDurations);
            DialogView.FillEventNotifySchedules(schedules);
            DialogView.FillControls(_original);
            if (_original.IsNotifiable())
            {
                // Unlike the details view, these flags say whether any filter or any schedule
                // exists to choose from, not whether this event has one. A non-notifiable event
                // gets neither a Show nor a Hide call.
                DialogView.ShowNotifyOptions(filters.Count > 0, schedules.Count > 0);
            }
            return true;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // Editing a clone leaves _original as it was, so the service receives both the state
            // before and the state after. If the update throws, _original still holds the stored
            // values.
            var modified = _original.Clone();
            modified.Severity = DialogView.Severity;
            modified.DefaultCategoryID = DialogView.DefaultCategoryID;
            modified.Sound = DialogView.Sound;
            modified.Alarm = DialogView.Alarm;
            modified.ConfirmationRequired = DialogView.ConfirmationRequired;
            modified.ConfirmationRequiredUpTo = DialogView.ConfirmationRequiredUpTo;
            modified.FontName = DialogView.FontName;
            modified.FontStyle = DialogView.FontStyle;
            modified.FontSize = DialogView.FontSize;
            modified.FontColor = DialogView.FontColor;
            modified.BackColor = DialogView.BackColor;
            modified.StoreEvent = DialogView.StoreEvent;
            modified.NotifyLevel = DialogView.NotifyLevel;
            modified.NotifyFilterID = DialogView.NotifyFilterID;
            modified.NotifyScheduleID = DialogView.NotifyScheduleID;
            try
            {
                EventLog.UpdateEvent(_original, modified, false);
                // Only after a successful update does the clone become _original, so a later save
                // compares against what was actually stored.
                _original = modified;
                return EditViewDialogResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return EditViewDialogResult.Error;
            }
        }

        /// <summary>
        /// The test command does nothing here. It is virtual, so a derived presenter can give it
        /// behaviour.
        /// </summary>
        public virtual void OnTestCommand()
        {
        }
    }
}
