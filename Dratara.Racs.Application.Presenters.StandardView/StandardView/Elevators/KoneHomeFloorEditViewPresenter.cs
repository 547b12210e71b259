/*
 * Edits a KONE home floor. The base loads it through GetEntity and fills the dialog, and
 * ReadControls copies the edited name and description back. UpdateEntity then sends the original
 * and modified copies to the service with the base's clientWins choice.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the program's own name and description of a KONE home floor; what the lift system gave stays.
    /// </summary>
    [ViewPresenter]
    public class KoneHomeFloorEditViewPresenter : EntityEditViewPresenter<IKoneHomeFloorEditView, KoneHomeFloor>,
        IKoneHomeFloorEditViewPresenter, IKoneHomeFloorEditViewEvents
    {
        public KoneHomeFloorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneHomeFloor;

        private IKoneHomeFloorProxyService HomeFloors => Services.Data<IKoneHomeFloorProxyService>();

        protected override KoneHomeFloor GetEntity(int id) => HomeFloors.GetById(id);

        protected override void FillControls(KoneHomeFloor entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Only Name and Description are written, so every other field keeps the value it was
        /// loaded with.
        /// </summary>
        protected override void ReadControls(KoneHomeFloor entity)
        {
            entity.Name = DialogView.RacsName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// clientWins is passed on unchanged, leaving the handling of a conflict to the service.
        /// </summary>
        protected override void UpdateEntity(KoneHomeFloor original, KoneHomeFloor modified, bool clientWins) => HomeFloors.Update(original, modified, clientWins);
    }
}
