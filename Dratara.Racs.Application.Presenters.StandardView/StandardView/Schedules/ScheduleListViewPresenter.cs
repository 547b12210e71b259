/*
 * Lists all schedules for the session and lets the operator add, edit, delete and copy them. The
 * base presenter calls GetEntities and FillControls to fill the list and GetEntity to reload a
 * single row. It opens the add and edit dialogs through the Create methods, which go to
 * PresenterManager. OnAddBaseOnCommand copies the focused schedule on the server and puts the copy
 * into the list.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of schedules: add, edit, delete, and add a copy of the focused one.
    /// </summary>
    [ViewPresenter]
    public class ScheduleListViewPresenter : EntityListViewPresenter<IScheduleListView, Schedule>, IScheduleListViewEvents
    {
        public ScheduleListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command with code CommandConstants.UpdateAPResponsibilityAssignment runs the
            // copy, and RowCommandState gives its enabled state.
            BindCommand(CommandConstants.UpdateAPResponsibilityAssignment, OnAddBaseOnCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override IEnumerable<Schedule> GetEntities()
        {
            return ScheduleService.GetAll(CurrentSessionToken);
        }

        protected override Schedule GetEntity(int id)
        {
            return ScheduleService.GetById(id);
        }

        protected override void FillControls(Schedule[] entities)
        {
            // The kinds list is filled before the rows, and it is rebuilt from the ScheduleType
            // enum on each call.
            ListView.FillScheduleModes(ScheduleModes.All);
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(Schedule entity)
        {
            ScheduleService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IScheduleAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The schedule id reaches the edit presenter as its view run parameter string, so id
            // 12 becomes "12".
            return PresenterManager.CreatePresenterInstance<IScheduleEditViewPresenter>(id.ToString());
        }

        /// <summary>Adds a copy of the focused schedule.</summary>
        public void OnAddBaseOnCommand()
        {
            var rowId = SelectedRowId;
            if (rowId == null)
            {
                return;
            }
            // CreateCopy returns the id of the new schedule; the focused row id is converted to
            // int before the call.
            var copyId = ScheduleService.CreateCopy(System.Convert.ToInt32(rowId));
            var copy = GetEntity(copyId);
            // If the copy cannot be read back, no row is added, but the notification below is
            // still sent and the selection handling still runs.
            if (copy != null)
            {
                ListView.AddRowAndSelectIt(copy);
            }
            Notify(copyId, ObservableEventType.Added);
            OnSelectedRowChanged();
        }

        public void OnSelectionChanged()
        {
            OnSelectedRowChanged();
        }
    }
}
