using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the root access rightses node ask its presenter to do.
    /// </summary>
    public interface IRootAccessRightsesTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        /// <summary>The access rights a copy is based on, chosen in a modal dialog.</summary>
        Dratara.Application.Presenters.Core.AssignViewDialogResult ShowModalSelectAccessRightsView();

        /// <summary>Copies the chosen access rights.</summary>
        Dratara.Application.Presenters.Core.OperationResult CopyAccessRights();

        /// <summary>Adds an access rights group in a modal dialog.</summary>
        Dratara.Application.Presenters.Core.AddViewDialogResult AddingAccessRightsGroup();
    }
}
