/*
 * Defines the dialog shown for an optimistic concurrency conflict on a credential data input,
 * along with its handler callbacks. FillDeviceObjects supplies the device object list separately
 * from the entities.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICredentialDataInputOptimisticConcurrencyViewEvents : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }
    public interface ICredentialDataInputOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewLocalizableElements
    {
        ICredentialDataInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The three arguments are the entity as first loaded, as edited now, and as currently
        /// stored. Keep this order: all three share one type, so a swap still compiles.
        /// </summary>
        void FillControls(Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput orginal, Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput current, Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput stored);
        void FillDeviceObjects(System.Collections.Generic.IList<Dratara.Domain.Common.Entities.DeviceObject> deviceObjects);
    }
}
