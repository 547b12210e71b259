/*
 * Defines the device hub master-details view and its handler callbacks.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDeviceHubMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDeviceHubMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, IDeviceHubMasterDetailsViewLocalizableElements
    {
        IDeviceHubMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IDeviceHubMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        /// <summary>
        /// The one text beyond the list, details and details tab headers that the other
        /// master-details views here also declare. It names a tab for devices.
        /// </summary>
        string TabDevicesText { set; }
    }
}
