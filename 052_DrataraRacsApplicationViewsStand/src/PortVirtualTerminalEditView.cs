/*
 * Defines the edit form for a port virtual terminal. FillDevices supplies the device choices and
 * FillControls loads the terminal being edited. The getters then return the edited name, nullable
 * device id, short port terminal number and description.
 */
using System.Collections.Generic;

using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Services;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Controls;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortVirtualTerminalEditView : IEditView, IPortVirtualTerminalEditViewLocalizableElements, IPortVirtualTerminalDetailsViewLocalizableElements
    {
        new IPortVirtualTerminalEditViewEvents EventsHandler { get; set; }
        void FillControls(PortVirtualTerminal portVirtualTerminal);
        void FillDevices(IList<Device> devices);
        string PortVirtualTerminalName { get; }
        /// <summary>
        /// Null is returned when no device is selected.
        /// </summary>
        int? DeviceID { get; }
        short PortTerminalID { get; }
        string Description { get; }
    }

    public interface IPortVirtualTerminalEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Extends the details captions, so an implementer of this interface must also supply every
    /// details caption. This adds three grid column captions.
    /// </summary>
    public interface IPortVirtualTerminalEditViewLocalizableElements : IPortVirtualTerminalDetailsViewLocalizableElements
    {
        string GridColumnDescriptionCaption { set; }
        string GridColumnAddressCaption { set; }
        string GridColumnDeviceCaption { set; }
    }
}
