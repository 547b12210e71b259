/*
 * Defines the add form for a POS terminal. The presenter fills the device choices with FillDevices
 * and seeds defaults with SetDefaultValues. It then reads back the name, the selected device, two
 * integer timeouts and the description. Captions come from the POS terminal edit and details
 * localizable interfaces.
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
    public interface IPosTerminalAddView : IAddView, IPosTerminalEditViewLocalizableElements, IPosTerminalDetailsViewLocalizableElements
    {
        new IPosTerminalAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(PosTerminal posTerminal);
        void FillDevices(IList<Device> devices);
        string PosTerminalName { get; }
        /// <summary>
        /// Nullable, so null is returned when no device is selected.
        /// </summary>
        int? DeviceID { get; }
        /// <summary>
        /// The authorization and authentication timeouts are read back as separate int values.
        /// </summary>
        int AuthorizationTimeout { get; }
        int AuthenticationTimeout { get; }
        string Description { get; }
    }

    /// <summary>
    /// Adds OnTestCommand to the standard add events; the add view's EventsHandler is typed to this
    /// interface.
    /// </summary>
    public interface IPosTerminalAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
