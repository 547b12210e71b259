/*
 * Defines the default value master-details view with its handler callbacks. Beyond the shared
 * master-details contract, it adds only a typed handler slot and write-only texts for the list
 * group, details group and details tab headers. This matches the credential data input
 * master-details view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDefaultValueMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDefaultValueMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, IDefaultValueMasterDetailsViewLocalizableElements
    {
        IDefaultValueMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IDefaultValueMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
