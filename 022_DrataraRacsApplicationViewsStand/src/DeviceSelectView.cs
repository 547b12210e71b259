/*
 * Defines a dialog for choosing a device from a list, along with its handler callbacks and two
 * grid captions. FillControls loads the candidate devices, and FindAndSelectDeviceWithName selects
 * one of them by name.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Common.Entities;
    using System.Collections.Generic;
    using Dratara.Racs.Domain.MainModule.Entities;

    /// <summary>
    /// Unlike the other events contracts in this document, this one does not list IBaseViewEvents
    /// directly.
    /// </summary>
    public interface IDeviceSelectViewEvents : Dratara.Application.Views.StandardView.Core.IAssignViewEvents, Dratara.Application.Views.Core.IDialogEvents
    {
        void OnTestCommand();
    }

    public interface IDeviceSelectView : Dratara.Application.Views.StandardView.Core.IAssignView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource,
        Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IAssignViewLocalizableElements, IDeviceSelectViewLocalizableElements
    {
        IDeviceSelectViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes an IList rather than the array used by the device list view.
        /// </summary>
        void FillControls(IList<Device> devices);
        void FindAndSelectDeviceWithName(string deviceName);
    }

    public interface IDeviceSelectViewLocalizableElements
    {
        string GridColumnIpAddressCaption { get; set; }
        string GridColumnRsAddressCaption { get; set; }
    }
}
