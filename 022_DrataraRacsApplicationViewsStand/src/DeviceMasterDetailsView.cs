/*
 * Defines the device master-details view with its handler callbacks. Like the other master-details
 * views here, it adds list, details and details tab header texts, plus a fourth text for an
 * objects tab.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDeviceMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDeviceMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, IDeviceMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Typed to this view's own events contract rather than the shared master-details one.
        /// </summary>
        IDeviceMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IDeviceMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabObjectsText { set; }
    }
}
