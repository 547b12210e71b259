/*
 * Runs the clear when the dialog is confirmed. It resets and shows the progress pane, reports the
 * backup option, asks the event log service to delete entries up to the chosen time and reports
 * how many were deleted, then reports the shrink option. If the clear throws, the exception is
 * logged, shown in the pane, and the dialog ends with Error.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Clears the event log up to the chosen point in time (the alarm events kept when asked) and
    /// tells the progress. No data service backs up or shrinks the database, so those options are
    /// told as errors and left undone.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryClearViewPresenter : EditViewPresenter<IEventLogEntryClearView>, IEventLogEntryClearViewEvents
    {
        public EventLogEntryClearViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.EventLog;

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // Messages from an earlier run are cleared before the pane is shown again.
            DialogView.ClearProgress();
            DialogView.ShowProgress();
            if (DialogView.CreateDatabaseBackup)
            {
                // This is reported before the clear starts, and the clear still goes ahead.
                DialogView.AddError("Database backup is not available.");
            }
            try
            {
                var toDateTime = DialogView.ToDateTime;
                DialogView.AddTrace(string.Format("Clearing the event log up to {0}.", toDateTime));
                // The service is reached through the server proxy. The keep-alarms choice is read
                // from the dialog at this moment, and the returned count is shown as it is.
                var cleared = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>()
                    .ClearEntries(toDateTime, DialogView.KeepAlarmEvents);
                DialogView.AddInfo(string.Format("{0} event log entries cleared.", cleared));
            }
            catch (Exception e)
            {
                // LastException keeps the failure for readers of the presenter. Returning here
                // means the shrink option is never reported after a failed clear.
                LastException = e;
                Logger?.Error(e, e.Message);
                DialogView.AddError(e.Message);
                return EditViewDialogResult.Error;
            }
            if (DialogView.ShrinkDatabase)
            {
                DialogView.AddError("Database shrinking is not available.");
            }
            // Success is returned even when a backup or shrink message was added to the pane as an
            // error.
            return EditViewDialogResult.Success;
        }

        public void OnTestCommand()
        {
        }
    }
}
