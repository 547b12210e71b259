/*
 * An edit dialog for an event log filter found by its ID. FillControls hands the filter to the
 * dialog before the shared EventLogFilterScreen helper fills the criteria lists, then fills the
 * name and details. It then prepares the controls according to the filter's GlobalEntity flag.
 * ReadControls copies the dialog's values back through the same helper. UpdateEntity sends the
 * original and modified filters to the service. A concurrency conflict opens the filter's own
 * concurrency dialog, created here.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an event log filter (a system filter's controls are prepared as such); a change made meanwhile
    /// by another operator opens the concurrency dialog.
    /// </summary>
    [ViewPresenter]
    public class EventLogFilterEditViewPresenter : EntityEditViewPresenter<IEventLogFilterEditView, EventLogFilter>,
        IEventLogFilterEditViewPresenter, IEventLogFilterEditViewEvents
    {
        public EventLogFilterEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogFilter;

        private IEventLogProxyService EventLog
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override EventLogFilter GetEntity(int id)
        {
            return EventLog.GetFilterById(id);
        }

        protected override void FillControls(EventLogFilter entity)
        {
            DialogView.SaveFilterBeforeFilling(entity);
            EventLogFilterScreen.Fill(DialogView, Services, CurrentSessionToken);
            DialogView.FillName();
            DialogView.FillDetails();
            // Preparing the controls comes last, after every value is filled, and depends only on
            // whether the filter is global.
            DialogView.PrepareControls(entity.GlobalEntity);
        }

        protected override void ReadControls(EventLogFilter entity)
        {
            EventLogFilterScreen.Read(DialogView, entity);
        }

        protected override void UpdateEntity(EventLogFilter original, EventLogFilter modified, bool clientWins)
        {
            // The clientWins flag is not passed on; UpdateFilter receives only the two versions of
            // the filter.
            EventLog.UpdateFilter(original, modified);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The concurrency dialog gets this dialog's run parameters. When the edit dialog is
            // opened from the filter list, these hold the filter ID as text.
            return new EventLogFilterOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }
    }
}
