using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The event log: the entries of the chosen filter, their categories and the operator's flags,
    /// the filters added and edited here, the log cleared up to a time and the filter's entries exported; the list's
    /// layouts stored under their names, the one chosen restored on the list.
    /// Open as monitoring, it lists them oldest first and the entries logged later that meet the filter join
    /// its end, the list kept to the filter's result limit.
    /// </summary>
    [ViewPresenter]
    public class EventLogEntryListViewPresenter : EntityListViewPresenter<IEventLogEntryListView, EventLogEntry>, IEventLogEntryListViewEvents,
        IEventLogObserver
    {
        private EventLogFilter _filter;
        private bool _columnsShown;

        public EventLogEntryListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(ToolbarCommand.Export, OnExportCommand, () => CommandState.Enabled);
            EventLog = EventLogChangesNotifier.Instance;
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.EventLog;

        /// <summary>
        /// Nothing deletes or edits an entry (the log is cleared up to a time): Delete and Edit are not offered, also on the
        /// details pane.
        /// </summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Delete || command.CommandCode == CommandCodes.Edit ? CommandState.Hidden : base.GetCommandState(command);

        /// <summary>Where the new event log entries come from.</summary>
        public EventLogChangesNotifier EventLog { get; set; }

        private bool IsMonitoring
        {
            get { return (ViewParameters as EventLogEntryMasterDetailsViewParameters)?.ParametersType == EventLogEntryMasterDetailsViewType.Monitoring; }
        }

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        private IEventLogProxyService EventLogService
        {
            get { return Proxy.GetService<IEventLogProxyService>(); }
        }

        private int CurrentOperatorId
        {
            get { return CurrentOperator?.ID ?? 0; }
        }

        protected override IEnumerable<EventLogEntry> GetEntities()
        {
            var filterId = ListView.FilterId;
            _filter = filterId > 0 ? EventLogService.GetFilterById(filterId) : null;
            return Named(EventLogService.GetEntries(_filter));
        }

        protected override EventLogEntry GetEntity(int id)
        {
            var entry = EventLogService.GetEntryById(id);
            return entry == null ? null : Named(new[] { entry })[0];
        }

        /// <summary>The entries with the names of their events' source types, as the filters name them.</summary>
        private static IList<EventLogEntry> Named(IList<EventLogEntry> entries)
        {
            foreach (var entry in entries.Where(e => e.Event != null))
            {
                entry.SourceTypeDisplayText = EventLogFilterScreen.ObjectTypes(new[] { entry.Event.SourceType })[0].Name;
            }
            return entries;
        }

        protected override void FillControls(EventLogEntry[] entities)
        {
            var categories = EventLogService.GetAllCategories();
            ListView.SetCurrentOperatorId(CurrentOperatorId);
            ListView.FillInfoGetter(Proxy.GetService<IEventLogEntryInfoGetter>());
            ListView.FillSeverities(EventScreenLists.Severities);
            ListView.FillNotifyLevels(EventScreenLists.NotifyLevels);
            ListView.FillCategoryGridColumn(categories);
            ListView.FillCategoriesMenu(categories);
            ListView.FillFilters(EventLogService.GetAllFilters(), ListView.FilterId);
            if (!_columnsShown)
            {
                // the list opens on the default layout, every column (as its restore command shows them), newest entry first
                ListView.ShowAllColumns();
                ListView.SetDefaultSortDescendingOnLoggedOnColumn();
                ListView.FillEventViewLayouts(EventLogService.GetAllEventLogViewLayouts(), 0);
                SetLayoutCommandStates();
                SetFilterEditButtonState();
                _columnsShown = true;
            }
            ListView.FillControls(IsMonitoring ? Enumerable.Reverse(entities).ToList() : entities.ToList());
        }

        public override void OnLoaded()
        {
            ListView.IsMonitoring = IsMonitoring;
            base.OnLoaded();
            if (IsMonitoring)
            {
                EventLog.RegisterObserver(this);
            }
        }

        /// <summary>
        /// Open as monitoring: the new entries that meet the filter join the list (the last one focused when
        /// the list moves to the end on a new event), which keeps the filter's result limit.
        /// </summary>
        public void Update(IList<EventLogEntry> newEntries)
        {
            var filter = _filter;
            var entries = EventLogsService.Matching(newEntries.AsQueryable(), filter,
                filter?.Groups == null ? null : Proxy.GetService<IAccessUserPersonProxyService>().GetAll(CurrentSessionToken).AsQueryable()).ToList();
            Named(entries);
            var view = ListView;
            if (view == null || entries.Count == 0)
            {
                return;
            }
            if (view.MoveToEndOnNewEvent)
            {
                entries.ForEach(view.AddRowAndSelectIt);
            }
            else
            {
                view.AddRows(entries);
            }
            if (filter != null && filter.LimitResult > 0)
            {
                view.LeaveLast(filter.LimitResult);
            }
        }

        public override void Dispose()
        {
            EventLog.UnRegisterObserver(this);
            base.Dispose();
        }

        private void ForSelectedEntry(Action<int> change)
        {
            var rowId = SelectedRowId;
            if (rowId == null)
            {
                return;
            }
            change(Convert.ToInt32(rowId));
            RefreshView();
        }

        public void OnCategoryChangedCommand()
        {
            var category = ListView.LastSelectedCategory;
            if (category != null)
            {
                ForSelectedEntry(id => EventLogService.SetEntryCategory(id, category.ID));
            }
        }

        public void OnClearCategoryCommand()
        {
            ForSelectedEntry(id => EventLogService.SetEntryCategory(id, 0));
        }

        public void OnSetFlag()
        {
            ForSelectedEntry(id => EventLogService.SetEntryFlag(id, CurrentOperatorId, true));
        }

        public void OnClearFlagCommand()
        {
            ForSelectedEntry(id => EventLogService.SetEntryFlag(id, CurrentOperatorId, false));
        }

        /// <summary>Stores the list's layout now under the name the operator enters; it is then the layout chosen.</summary>
        public void OnAddViewLayoutCommand()
        {
            var presenter = new EventLogViewLayoutAddViewPresenter(Services, null) { Layout = ListView.GetCurrentLayout() };
            if (Equals(presenter.ShowModal(new AddViewParameters(), View), AddViewDialogResult.Success))
            {
                ListView.FillEventViewLayouts(EventLogService.GetAllEventLogViewLayouts(), presenter.AddedRowId);
                SetLayoutCommandStates();
            }
        }

        /// <summary>Stores the list's layout now over the layout chosen.</summary>
        public void OnSaveViewLayoutCommand()
        {
            var layout = ChosenLayout();
            if (layout != null)
            {
                layout.Layout = ListView.GetCurrentLayout();
                EventLogService.UpdateEventLogViewLayout(layout);
            }
        }

        /// <summary>Deletes the layout chosen; the list keeps its columns.</summary>
        public void OnDeleteViewLayoutCommand()
        {
            var layout = ChosenLayout();
            if (layout != null)
            {
                EventLogService.DeleteEventLogViewLayout(layout);
                ListView.DeleteEventLogViewLayoutFromView(layout.ID);
                ListView.ClearSelectedLayout();
            }
            SetLayoutCommandStates();
        }

        /// <summary>The layout chosen is restored on the list.</summary>
        public void OnChangeViewLayoutCommand()
        {
            var layout = ChosenLayout();
            if (layout?.Layout != null)
            {
                ListView.RestoreLayout(layout.Layout);
            }
            SetLayoutCommandStates();
        }

        private EventLogViewLayout ChosenLayout()
        {
            var id = ListView.SelectedViewLayoutId;
            return id == null ? null : EventLogService.GetEventLogViewLayoutById(id.Value);
        }

        /// <summary>A layout is saved over or deleted while one is chosen.</summary>
        private void SetLayoutCommandStates()
        {
            var state = ListView.SelectedViewLayoutId == null ? CommandState.Disabled : CommandState.Enabled;
            ListView.SetSaveLayoutCommandState(state);
            ListView.SetDeleteLayoutCommandState(state);
        }

        public void OnShowAllColumnsCommand()
        {
            ListView.ShowAllColumns();
        }

        public void OnChangeMoveToEndBehaviourCommand()
        {
            ListView.SetMoveToEndBehaviour(!ListView.MoveToEndOnNewEvent);
        }

        /// <summary>The export dialog's format, then the file chosen: the filter's entries written in that format.</summary>
        public void OnExportCommand()
        {
            var formatChoice = new EventLogExportViewPresenter(Services, null);
            if (!Equals(formatChoice.ShowModal(null, View), StandardDialogResult.Ok))
            {
                return;
            }
            var export = Proxy.GetService<IEventLogExportFactory>().Create(formatChoice.SelectedFormat.Key);
            using (var dialog = new SaveFileDialog { Filter = export.SupportedFormatsFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK && !this.Try(() => File.WriteAllText(dialog.FileName, export.Export(GetEntities()))))
                {
                    ViewLoader.ShowError(LastException.Message, StandardMessageBoxTitles.Error);
                }
            }
        }

        public void OnClearEventLogCommand()
        {
            var result = EditViewDialogResult.Canceled;
            new EventLogEntryClearViewPresenter(Services, null).ShowDialog(r => result = (EditViewDialogResult)r, new EditViewParameters(), View);
            if (result == EditViewDialogResult.Success)
            {
                RefreshView();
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
            var result = AddViewDialogResult.Canceled;
            var presenter = new EventLogFilterAddViewPresenter(Services, null);
            presenter.ShowDialog(r => result = (AddViewDialogResult)r, new AddViewParameters(), View);
            if (result == AddViewDialogResult.Success)
            {
                ListView.AddFilterAndSelectIt(EventLogService.GetFilterById(presenter.AddedRowId));
                RefreshView();
            }
        }

        public void OnShowFilterEditView()
        {
            var filterId = ListView.FilterId;
            var result = EditViewDialogResult.Canceled;
            new EventLogFilterEditViewPresenter(Services, filterId.ToString())
                .ShowDialog(r => result = (EditViewDialogResult)r, new EditViewParameters { Id = filterId }, View);
            if (result == EditViewDialogResult.Success)
            {
                ListView.SetFilterName(filterId, EventLogService.GetFilterById(filterId).Name);
                RefreshView();
            }
        }
    }
}
