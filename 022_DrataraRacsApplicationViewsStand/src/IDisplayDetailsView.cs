/*
 * Defines the read-only details view for a display. FillControls shows one Display, and the device
 * object information panel is cleared or filled on its own.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDisplayDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements, IDisplayDetailsViewLocalizableElements
    {
        IDisplayDetailsViewEvents EventsHandler { get; set; }

        void FillControls(Display display);

        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }
}
