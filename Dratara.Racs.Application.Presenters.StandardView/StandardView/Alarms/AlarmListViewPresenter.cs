/*
 * Lists the alarms of the alarms document and keeps a set of event log filters that narrow the
 * list. GetEntities reads every alarm and, while a filter is chosen, keeps those whose event log
 * entry the filter returns. FillControls then loads the lookup lists, the filters and the rows.
 * Changing, adding or editing a filter ends in RefreshView, which runs that read again. Commands
 * act on the focused row: they open its security scenario or play the recording of its object's
 * video link.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The alarms, the newest first: all of them, or those of the event log entries that the chosen
    /// event log filter lets through; the filters are added and edited here. An alarm on an object with a video
    /// link plays its recording; the focused alarm's security scenario opens.
    /// </summary>
    public class AlarmListViewPresenter : EntityListViewPresenter<IAlarmListView, Alarm>, IAlarmListViewEvents
    {
        public AlarmListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 2285 opens the focused row's security scenario and takes its state from
            // RowCommandState.
            BindCommand(2285, OnOpenSecurityScenarioCommand, RowCommandState);
        }

        /// <summary>Nothing deletes or edits an alarm: Delete and Edit are not offered, also on the details pane.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Delete || command.CommandCode == CommandCodes.Edit ? CommandState.Hidden : base.GetCommandState(command);

        /// <summary>
        /// Fetched from the services on every use; no proxy is kept.
        /// </summary>
        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        private IEventLogProxyService EventLogService
        {
            get { return Proxy.GetService<IEventLogProxyService>(); }
        }

        protected override IEnumerable<Alarm> GetEntities()
        {
            IEnumerable<Alarm> alarms = Proxy.GetService<IAlarmProxyService>().GetAll();
            var filterId = ListView.FilterId;
            // A filter id of zero or less means no filter, and every alarm is kept.
            if (filterId > 0)
            {
                // The entry ids go into a set so each alarm's check is one lookup. For entries 5
                // and 9, an alarm of entry 9 stays and one of entry 7 is dropped.
                var entries = new HashSet<int>(EventLogService.GetEntries(EventLogService.GetFilterById(filterId)).Select(entry => entry.ID));
                alarms = alarms.Where(alarm => entries.Contains(alarm.EventLogEntryID));
            }
            // Newest first by LoggedOn, after filtering.
            return alarms.OrderByDescending(alarm => alarm.LoggedOn);
        }

        protected override Alarm GetEntity(int id)
        {
            return Proxy.GetService<IAlarmProxyService>().GetById(id);
        }

        protected override void FillControls(Alarm[] entities)
        {
            ListView.FillEventLevels(EventScreenLists.NotifyLevels);
            // Only the types of the listed alarms are offered.
            ListView.FillObjectTypes(EventLogFilterScreen.ObjectTypes(entities.Select(alarm => alarm.ObjectType)));
            ListView.FillSecurityScenarioStatuses(new List<ListItem>());
            ListView.FillCommunicationServers(Proxy.GetService<ICommunicationServerProxyService>().GetAll().ToList());
            ListView.FillEvents(EventLogService.GetAllEvents().ToList());
            ListView.FillVideoLinks(Proxy.GetService<ICctvDeviceProxyService>().GetAllVideoLinks());
            // The current filter id is passed so the choice stays selected after the list is
            // refilled.
            ListView.FillFilters(EventLogService.GetAllFilters(), ListView.FilterId);
            // Set after the filters are filled so the edit button matches the selection.
            SetFilterEditButtonState();
            ListView.FillControls(entities.ToList());
        }

        public void OnShowCctvPlaybackCommand()
        {
            var alarm = ListView.SelectedAlarmForCctv;
            if (alarm != null)
            {
                ObjectVideoLinks.ShowPlayback(Services, alarm.ObjectType, alarm.ObjectID, alarm.LoggedOn, View);
            }
        }

        public void OnOpenSecurityScenarioCommand()
        {
            if (SelectedRowId != null)
            {
                // The row id is converted to int and the alarm is read again from the server
                // before opening.
                SecurityScenarioExecutionViewPresenter.Open(Services, GetEntity(System.Convert.ToInt32(SelectedRowId)), View);
            }
        }

        public void OnChangeFilter()
        {
            SetFilterEditButtonState();
            RefreshView();
        }

        /// <summary>A filter is edited while one is chosen.</summary>
        private void SetFilterEditButtonState()
        {
            if (ListView.FilterId > 0)
            {
                ListView.EnableFilterEditButton();
            }
            else
            {
                ListView.DisableFilterEditButton();
            }
        }

        public void OnShowFilterAddView()
        {
            // Stays Canceled unless the dialog's callback reports a result.
            var result = AddViewDialogResult.Canceled;
            var presenter = new EventLogFilterAddViewPresenter(Services, null);
            presenter.ShowDialog(r => result = (AddViewDialogResult)r, new AddViewParameters(), View);
            if (result == AddViewDialogResult.Success)
            {
                // The new filter is read back by the id the add presenter reports, added to the
                // list and selected, and the alarms are reread under it.
                ListView.AddFilterAndSelectIt(EventLogService.GetFilterById(presenter.AddedRowId));
                RefreshView();
            }
        }

        public void OnShowFilterEditView()
        {
            var filterId = ListView.FilterId;
            var result = EditViewDialogResult.Canceled;
            // The filter id goes in both as the run parameter text and as the edit parameters' Id.
            new EventLogFilterEditViewPresenter(Services, filterId.ToString())
                .ShowDialog(r => result = (EditViewDialogResult)r, new EditViewParameters { Id = filterId }, View);
            if (result == EditViewDialogResult.Success)
            {
                // Only the filter's name in the list changes; the alarms are then reread under it.
                ListView.SetFilterName(filterId, EventLogService.GetFilterById(filterId).Name);
                RefreshView();
            }
        }
    }
}
