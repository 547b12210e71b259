/*
 * Lists the time attendance modes and opens their add and edit dialogs. GetEntities and GetEntity
 * read through the mode service, and FillControls fills the status, type and shortcut choices
 * before the rows. Delete runs only for a selection the view marks removable. A view selection
 * change is passed to the base's row change handling.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The time attendance modes: added, edited and deleted here; the modes built into the program
    /// are not deleted.
    /// </summary>
    [ViewPresenter]
    public class TimeAttendanceModeListViewPresenter : EntityListViewPresenter<ITimeAttendanceModeListView, TimeAttendanceMode>,
        ITimeAttendanceModeListViewEvents
    {
        public TimeAttendanceModeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TimeAttendanceMode;

        private ITimeAttendanceModeProxyService ModeService
        {
            get { return Services.GetService<IServerProxy>().GetService<ITimeAttendanceModeProxyService>(); }
        }

        /// <summary>
        /// Each refresh reads every mode from the service.
        /// </summary>
        protected override IEnumerable<TimeAttendanceMode> GetEntities()
        {
            return ModeService.GetAll();
        }

        protected override TimeAttendanceMode GetEntity(int id)
        {
            return ModeService.GetById(id);
        }

        /// <summary>
        /// The choice lists go in before the rows, as in the details and edit screens.
        /// </summary>
        protected override void FillControls(TimeAttendanceMode[] entities)
        {
            ListView.FillStatuses(TimeAttendanceModeLists.Statuses);
            ListView.FillTypes(TimeAttendanceModeLists.Types);
            ListView.FillKeypadShortcutValues(TimeAttendanceModeLists.KeypadShortcutValues);
            ListView.FillControls(entities);
        }

        /// <summary>
        /// When the selection holds no row the view marks removable, the command returns without
        /// calling the base, so nothing is deleted and no message is shown.
        /// </summary>
        public override void OnDeleteCommand()
        {
            if (ListView.IsSelectionContainsRemovableRow)
            {
                base.OnDeleteCommand();
            }
        }

        protected override void DeleteEntity(TimeAttendanceMode entity)
        {
            // The two false flags are passed to the service as they stand.
            ModeService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add dialog gets no run parameters, while the edit dialog gets the mode's ID as
            // text: for example, mode 12 is opened with "12".
            return new TimeAttendanceModeAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return new TimeAttendanceModeEditViewPresenter(Services, id.ToString());
        }

        /// <summary>
        /// Lets the view's selection event reach the base's selected row handling.
        /// </summary>
        public void OnSelectionChanged()
        {
            OnSelectedRowChanged();
        }
    }
}
