/*
 * Edit form for a PosTerminal. FillDevices supplies the device choices, FillControls loads the
 * terminal's current values, and the getters return what the user entered.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalEditView : IEditView, IPosTerminalEditViewLocalizableElements
    {
        new IPosTerminalEditViewEvents EventsHandler { get; set; }
        void FillControls(PosTerminal posTerminal);
        /// <summary>
        /// Fully qualified so Device resolves to the MainModule entity.
        /// </summary>
        void FillDevices(IList<Dratara.Racs.Domain.MainModule.Entities.Device> devices);

        string PosTerminalName { get; }
        /// <summary>
        /// Nullable, so the form can report that no device is selected.
        /// </summary>
        int? DeviceID { get; }
        int AuthorizationTimeout { get; }
        int AuthenticationTimeout { get; }
        string Description { get; }
    }
}
