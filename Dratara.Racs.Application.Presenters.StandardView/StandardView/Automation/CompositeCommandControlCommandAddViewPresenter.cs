/*
 * Adds one control command step to the composite command in OwnerId. The dialog offers every
 * control command from the access controller service. Validation refuses an empty choice, and the
 * chosen ID is then saved through the composite command service, which returns the new row's ID.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that adds a control command to the commands a composite command (the add parameters' ID) runs.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandControlCommandAddViewPresenter
        : DefaultsAddViewPresenter<ICompositeCommandControlCommandAddView, CompositeCommandControlCommand>,
          ICompositeCommandControlCommandAddViewPresenter, ICompositeCommandControlCommandAddViewEvents
    {
        public CompositeCommandControlCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override CompositeCommandControlCommand CreateEntity()
        {
            // Only the owning composite command is set; the chosen command is filled in later by
            // ReadView.
            return new CompositeCommandControlCommand { CompositeCommandID = OwnerId };
        }

        protected override void FillControls(CompositeCommandControlCommand entity)
        {
            // The entity is not shown in the view; only the choice list is filled.
            DialogView.FillControlCommands(this.DataService<IAccessControllerProxyService>().GetAllControlCommands());
        }

        /// <summary>A row that points at no control command is refused.</summary>
        protected override ValidationResult Validate() => RequiredValues.Choice(base.Validate(), DialogView.ControlCommandId, "ControlCommandId", "control command");

        protected override void ReadView(CompositeCommandControlCommand entity)
        {
            // The ?? 0 fallback only covers the type, since Validate has already refused a missing
            // choice.
            entity.ControllCommandID = DialogView.ControlCommandId ?? 0;
        }

        protected override int InsertEntity(CompositeCommandControlCommand entity)
        {
            // The owner ID is passed separately as well as on the entity, and the returned value
            // becomes the new row's ID.
            return this.DataService<ICompositeCommandProxyService>().AddControlCommand(OwnerId, entity);
        }
    }
}
