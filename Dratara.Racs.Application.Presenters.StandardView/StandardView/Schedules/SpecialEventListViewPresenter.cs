/*
 * Lists the special events of the schedule given by MasterId and lets the operator add, edit and
 * remove them. The base presenter drives the list and the dialogs through these overrides, and all
 * reads and writes go through the schedule proxy service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Generated;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The special events (exceptions) of a schedule (the view's Id): add, edit, remove.
    /// </summary>
    [ViewPresenter]
    public class SpecialEventListViewPresenter : EntityListViewPresenter<ISpecialEventListView, SpecialEvent>, ISpecialEventListViewEvents
    {
        public SpecialEventListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => RacsSystemObjects.SpecialEvent;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override IEnumerable<SpecialEvent> GetEntities()
        {
            // Each entry of the exception schedule is read again in full by its ID, with one
            // GetSpecialEventById call per entry. Select is lazy, so these calls run only when the
            // base enumerates the result.
            return ScheduleService.GetExceptionSchedule(MasterId).Select(e => ScheduleService.GetSpecialEventById(e.ID));
        }

        protected override SpecialEvent GetEntity(int id)
        {
            return ScheduleService.GetSpecialEventById(id);
        }

        protected override void FillControls(SpecialEvent[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(SpecialEvent entity)
        {
            // Only the event's ID is used to remove its assignment.
            ScheduleService.RemoveAssignedSpecialEvent(entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter is created with no run parameter.
            return PresenterManager.CreatePresenterInstance<ISpecialEventAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The event id is passed as the edit presenter's run parameter string.
            return PresenterManager.CreatePresenterInstance<ISpecialEventEditViewPresenter>(id.ToString());
        }
    }
}
