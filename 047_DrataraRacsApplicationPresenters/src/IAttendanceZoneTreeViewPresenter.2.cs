/*
 * Attendance-zone tree view presenter contract, built from the core tree view presenter plus its
 * own action, command-state and FSM contracts. The test command is exposed as a handler with a
 * matching settable state.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public partial interface IAttendanceZoneTreeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenter, IAttendanceZoneTreeViewPresenterActions, IAttendanceZoneTreeViewPresenterCommandStates, IAttendanceZoneTreeViewPresenterFSM
    {
    }
    public interface IAttendanceZoneTreeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterActions
    {
        /// <summary>
        /// Runs the test command whose state TestCommandState holds.
        /// </summary>
        void TestCommandHandler();
    }
    public interface IAttendanceZoneTreeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterCommandStates
    {
        CommandState TestCommandState { get; set; }
    }
}
