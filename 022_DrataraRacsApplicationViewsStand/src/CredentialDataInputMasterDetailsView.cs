/*
 * Defines the credential data input master-details view. Beyond the shared master-details
 * contract, it adds only a typed handler slot, a test callback, and write-only texts for the list
 * group, details group and details tab headers.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICredentialDataInputMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, ICredentialDataInputMasterDetailsViewLocalizableElements
    {
        ICredentialDataInputMasterDetailsViewEvents EventsHandler { get; set; }
    }
    public interface ICredentialDataInputMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }
    public interface ICredentialDataInputMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
