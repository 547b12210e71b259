/*
 * Defines the device object list view, along with its handler callbacks and its grid and button
 * texts. Beyond the shared list commands, the handler gets callbacks for setting an output pattern
 * and refreshing outputs, each with a matching button text.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDeviceObjectListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
        void OnSetOutputPatternCommand();
        void OnRefreshOutputCommand();
    }

    public interface IDeviceObjectListView : Dratara.Application.Views.StandardView.Core.IListView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IListViewLocalizableElements, IDeviceObjectListViewLocalizableElements
    {
        IDeviceObjectListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Domain.Common.Entities.DeviceObject[] deviceObjects);
    }

    public interface IDeviceObjectListViewLocalizableElements
    {
        /// <summary>
        /// Column captions have getters and setters, while the two button texts below are set-only.
        /// </summary>
        string GridColumnTypeCaption { get; set; }
        string GridColumnCommentCaption { get; set; }
        string GridColumnUsedCaption { get; set; }
        string ButtonSetOutputPatternText { set; }
        string ButtonRefreshOutputText { set; }
    }
}
