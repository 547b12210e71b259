/*
 * Extends the root node actions for entry points. It adds the modal dialog that assigns entry
 * access points and two error paths, one shown to the user and one logged.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions
        : IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Returns the AssignViewDialogResult of the modal assignment dialog.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningEntryAccessPointsView();
        void ShowAssigningError();
        void LogAssigningError();
    }
}
