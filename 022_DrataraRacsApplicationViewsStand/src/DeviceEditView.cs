/*
 * Defines the device edit dialog and its handler callbacks. FillControls loads a device, and
 * DeviceName is the only getter declared here for reading an edited value back. No device-specific
 * text slots are declared, only the shared dialog and edit ones.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDeviceEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDeviceEditView : Dratara.Application.Views.StandardView.Core.IEditView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource,
        Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements
    {
        IDeviceEditViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.Device device);
        string DeviceName
        {
            get;
        }
    }
}
