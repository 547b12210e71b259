/*
 * Defines the credential data input list view. It adds handler callbacks, a fill call that takes
 * the entities as an array, and one extra grid caption for the device object.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICredentialDataInputListView : Dratara.Application.Views.StandardView.Core.IListView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IListViewLocalizableElements, ICredentialDataInputListViewLocalizableElements
    {
        ICredentialDataInputListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput[] credentialDataInputs);
    }
    public interface ICredentialDataInputListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }
    public interface ICredentialDataInputListViewLocalizableElements
    {
        /// <summary>
        /// Has a getter as well as a setter, so the caption can be read back after it is set.
        /// </summary>
        string GridColumnDeviceObjectCaption { get; set; }
    }
}
