/*
 * Defines the add form for a port virtual terminal. The presenter fills the device choices with
 * FillDevices and seeds the new terminal with SetDefaultValues. It then reads back the name, the
 * selected device, the port terminal number and the description. Captions come from the edit and
 * details localizable interfaces.
 */
using System.Collections.Generic;

using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Services;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using Dratara.Presentation.WindowsForms.Controls;
using Dratara.Infrastructure.IO.Messages;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortVirtualTerminalAddView : IAddView, IPortVirtualTerminalEditViewLocalizableElements, IPortVirtualTerminalDetailsViewLocalizableElements
    {
        new IPortVirtualTerminalAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(PortVirtualTerminal portVirtualTerminal);
        void FillDevices(IList<Device> devices);
        string PortVirtualTerminalName { get; }
        /// <summary>
        /// Nullable, so null is returned when no device is selected.
        /// </summary>
        int? DeviceID { get; }
        /// <summary>
        /// Declared as short, so the value the form returns must fit in the short range of -32768
        /// to 32767.
        /// </summary>
        short PortTerminalID { get; }
        string Description { get; }
    }

    /// <summary>
    /// Adds OnTestCommand to the standard add events.
    /// </summary>
    public interface IPortVirtualTerminalAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }

}
