/*
 * Dialog contract for assigning access points as entry points of a zone. The presenter passes the
 * candidate access points to FillControls, and the form reports actions through its handler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Combines the standard assign and dialog events and adds OnTestCommand.
    /// </summary>
    public interface IAttendanceZoneEntryAccessPointAssignViewEvents : IAssignViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }

    public interface IAttendanceZoneEntryAccessPointAssignView : IAssignView
    {
        #region Properties

        IAttendanceZoneEntryAccessPointAssignViewEvents EventsHandler { get; set; }
        #endregion

        #region Methods

        void FillControls(AccessPoint[] accessPoints);
        #endregion
    }
}
