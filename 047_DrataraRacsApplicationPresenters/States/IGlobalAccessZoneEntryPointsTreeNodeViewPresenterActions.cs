using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the global access zone entry points node ask its presenter to do.
    /// </summary>
    public interface IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        void ShowAssigningError();

        AssignViewDialogResult ShowModalAssigningEntryAccessPointsView();
    }
}
