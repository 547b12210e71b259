/*
 * Shows one floor read-only: GetEntity loads it by id from the floor proxy service, and
 * FillControls passes it whole to the details view, which gets no floor-number list, unlike the
 * add and edit dialogs.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The floor focused in the list (no names of the floor numbers stand, so none are filled).
    /// </summary>
    [ViewPresenter]
    public class FloorDetailsViewPresenter : EntityDetailsViewPresenter<IFloorDetailsView, Floor>, IFloorDetailsViewEvents
    {
        public FloorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Floor;

        protected override Floor GetEntity(int id) => Services.Data<IFloorProxyService>().GetById(id);

        /// <summary>
        /// The view receives the entity as loaded, so the floor number shows as its stored value
        /// rather than as a pick from a list.
        /// </summary>
        protected override void FillControls(Floor entity) => DetailsView.FillControls(entity);
    }
}
