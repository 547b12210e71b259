using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common.Controls.ObjectSelectBox;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Contract for the screen that adds an elevator virtual terminal. The presenter fills the
    /// choice lists, then reads the user's input through the getters.
    /// </summary>
    public interface IOtisVirtualTerminalAddView: IAddView, IOtisVirtualTerminalEditViewLocalizableElements, IOtisVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IOtisVirtualTerminalAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Sets default values
        /// </summary>
        /// <param name="otisVirtualTerminal"></param>
        void SetDefaultValues(OtisVirtualTerminal otisVirtualTerminal);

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
        /// Fills the access point choices. AccessPointID returns null when none is chosen.
        /// </summary>
        void FillAccessPoints(IList<AccessPoint> points);
        /// <summary>
        /// Fills the operation mode choices. OperationMode returns the chosen mode as a byte.
        /// </summary>
        void FillOperationModes(IList<ListItem> operationModes);

        /// <summary>
        /// Otis virtual terminal name
        /// </summary>
        string OtisVirtualTerminalName { get; }

        /// <summary>
        /// Address
        /// </summary>
        string Address { get; }

        /// <summary>
        /// Pin code entry
        /// </summary>
        bool PinCodeEntry { get; }

        /// <summary>
        /// Audit record
        /// </summary>
        bool AuditRecord { get; }

        /// <summary>
        /// Operation mode
        /// </summary>
        byte OperationMode { get; } 

        /// <summary>
        /// Otis terminal device ID
        /// </summary>
        int? AccessPointID { get; }

        /// <summary>
        /// Ids of the front and rear floors the user ticked in the lists filled above. A list is
        /// empty when nothing is ticked.
        /// </summary>
        IList<int> AllowedFrontFloorIds { get; }
        IList<int> AllowedRearFloorIds { get; }

        /// <summary>
        /// Description the user entered.
        /// </summary>
        String Description { get; }
    }

    /// <summary>
    /// Events of the elevator add screen, beyond the shared add events.
    /// </summary>
    public interface IOtisVirtualTerminalAddViewEvents: IAddViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
    }
}
