/*
 * Edits an existing floor. GetEntity loads it by id, and FillControls fills the number choices
 * (the same -9 to 255 set the add dialog offers) and then the floor's values. ReadControls copies
 * name, number and description back onto the entity, and UpdateEntity hands the original and
 * modified copies with the clientWins flag to the floor proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a floor of a lift virtual controller: its name, number and description.
    /// </summary>
    [ViewPresenter]
    public class FloorEditViewPresenter : EntityEditViewPresenter<IFloorEditView, Floor>, IFloorEditViewPresenter, IFloorEditViewEvents
    {
        public FloorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Floor;

        private IFloorProxyService Floors => Services.Data<IFloorProxyService>();

        protected override Floor GetEntity(int id) => Floors.GetById(id);

        protected override void FillControls(Floor entity)
        {
            DialogView.FillFloors(FloorAddViewPresenter.FloorNumbers());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(Floor entity)
        {
            var view = DialogView;
            // Only these three fields change; VirtualControllerID stays as loaded, so this dialog
            // never moves a floor to another controller.
            entity.Name = view.ObjectName;
            entity.FloorNumber = view.FloorNumber;
            entity.Description = view.Description;
        }

        protected override void UpdateEntity(Floor original, Floor modified, bool clientWins) => Floors.Update(original, modified, clientWins);
    }
}
