using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common.Controls.ObjectSelectBox;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Contract for the read-only screen of one elevator virtual terminal. Fill the choice lists
    /// before FillControls, so the terminal's mode, floors and access point can be shown in them.
    /// </summary>
    public interface IOtisVirtualTerminalDetailsView : IDetailsView, IOtisVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IOtisVirtualTerminalDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Sets default values
        /// </summary>
        /// <param name="otisVirtualTerminal"></param>
        void FillControls(OtisVirtualTerminal otisVirtualTerminal);

        /// <summary>
        /// Fills list of modes
        /// </summary>
        void FillOperationModes(IList<ListItem> operationModes);

        /// <summary>
        /// Fills list of allowed front floors
        /// </summary>
        /// <param name="floors"></param>
        void FillAllowedFrontFloors(IList<CheckableAccessFloor> floors);

        /// <summary>
        /// Fills  list of allowed rear floors
        /// </summary>
        /// <param name="floors"></param>
        void FillAllowedRearFloors(IList<CheckableAccessFloor> floors);
        /// <summary>
        /// Fills the access point choices among which the terminal's access point is shown.
        /// </summary>
        void FillAccessPoints(IList<AccessPoint> points);
    }
}
