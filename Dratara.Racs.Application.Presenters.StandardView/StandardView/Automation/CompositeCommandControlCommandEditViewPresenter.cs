/*
 * Edits which control command one step of a composite command runs. The step is loaded by ID, and
 * the view gets every control command and then the step. The choice is read back, and the update
 * passes the clientWins flag to the composite command service. A conflict opens the composite
 * command concurrency dialog.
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
    /// The dialog that changes which control command a step of a composite command runs.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandControlCommandEditViewPresenter
        : EntityEditViewPresenter<ICompositeCommandControlCommandEditView, CompositeCommandControlCommand>,
          ICompositeCommandControlCommandEditViewPresenter, ICompositeCommandControlCommandEditViewEvents
    {
        public CompositeCommandControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override CompositeCommandControlCommand GetEntity(int id)
        {
            return this.DataService<ICompositeCommandProxyService>().GetControlCommandById(id);
        }

        protected override void FillControls(CompositeCommandControlCommand entity)
        {
            // The choices are filled before the entity, so the step's command can be selected
            // among them.
            DialogView.FillControlCommands(this.DataService<IAccessControllerProxyService>().GetAllControlCommands());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(CompositeCommandControlCommand entity)
        {
            // There is no Validate override here, so an empty choice is written as 0.
            entity.ControllCommandID = DialogView.ControlCommandId ?? 0;
        }

        protected override void UpdateEntity(CompositeCommandControlCommand original, CompositeCommandControlCommand modified, bool clientWins)
        {
            // clientWins is forwarded unchanged, as the concurrency dialog's Overwrite does with
            // true.
            this.DataService<ICompositeCommandProxyService>().UpdateControlCommand(original, modified, clientWins);
        }

        /// <summary>
        /// The concurrency dialog is created directly with null run parameters instead of through
        /// the presenter manager.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new CompositeCommandControlCommandOptimisticConcurrencyViewPresenter(Services, null);
    }
}
