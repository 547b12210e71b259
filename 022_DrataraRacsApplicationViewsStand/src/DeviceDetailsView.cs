/*
 * Defines the read-only details view for a device. It declares its handler callbacks, one fill
 * call that takes the device, and write-only texts for device fields and two groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDeviceDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IDetailsViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDeviceDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements, IDeviceDetailsViewLocalizableElements
    {
        IDeviceDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The only call here that carries data into this view; no member returns values from it.
        /// </summary>
        void FillControls(Dratara.Racs.Domain.MainModule.Entities.Device device);
    }

    /// <summary>
    /// Every member is set-only, so these texts can be pushed into the view but never read back
    /// from it.
    /// </summary>
    public interface IDeviceDetailsViewLocalizableElements
    {
        string LabelDevice { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelIPPort { set; }
        string LabelRSAddress { set; }
        string LabelHardwareRevision { set; }
        string LabelFirmwareRevision { set; }
        string LabelSignature { set; }
        string LabelDescription { set; }

        string GroupGeneralText { set; }
        string GroupDeviceInfoText { set; }
    }
}
