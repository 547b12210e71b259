/*
 * Defines the device object edit dialog, along with its handler callbacks and its name and type
 * labels. FillControls loads a DeviceObject. DeviceObjectName is the only value this interface
 * lets a caller read back, so no type getter is declared even though a type label exists.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Racs.Domain.MainModule.Entities;


    public interface IDeviceObjectEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDeviceObjectEditView : Dratara.Application.Views.StandardView.Core.IEditView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource,
        Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements, IDeviceObjectEditViewLocalizableElements
    {

        IDeviceObjectEditViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Domain.Common.Entities.DeviceObject deviceObject);
        string DeviceObjectName
        {
            get;
        }
    }

    public interface IDeviceObjectEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelType { set; }
    }
}
