/*
 * Defines the device list view, along with handler callbacks for its replace, input read state and
 * device status commands, and its grid column and button texts. FillControls takes the devices as
 * an array. IsSelectedFilterRow reports whether the grid's filter row, rather than a data row,
 * holds the selection.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDeviceListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
        void OnReplaceDeviceCommand();
        void OnShowInputReadStateCommand();
        void OnShowDeviceStatusCommand();
    }

    public interface IDeviceListView : Dratara.Application.Views.StandardView.Core.IListView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IListViewLocalizableElements, IDeviceListViewLocalizableElements
    {
        IDeviceListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Read-only: the view reports this value, and no caller can set it.
        /// </summary>
        bool IsSelectedFilterRow { get; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.Device[] devices);
    }

    public interface IDeviceListViewLocalizableElements
    {
        /// <summary>
        /// Grid captions have getters as well as setters, so they can be read back.
        /// </summary>
        string GridColumnCommentCaption { get; set; }
        string GridColumnIpAddressCaption { get; set; }
        string GridColumnRsAddressCaption { get; set; }
        string GridColumnHardwareRevisionCaption { get; set; }
        string GridColumnFirmwareRevisionCaption { get; set; }
        string GridColumnSignatureCaption { get; set; }
        string GridColumnParentNameCaption { get; set; }

        /// <summary>
        /// The button texts are set-only, unlike the grid captions above.
        /// </summary>
        string ButtonReplaceText { set; }
        string ButtonShowInputReadStateText { set; }
        string ButtonShowDeviceStateText { set; }
    }
}
