/*
 * Extends the core tree node actions for an access rights node with modal dialogs for assigning a
 * credential or a user person, paired error display and logging, and removal of the rights from
 * their group.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsTreeNodeViewPresenterActions : 
                                    Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningAccessCredentialView();
        AssignViewDialogResult ShowModalAssigningAccessUserPersonView();
        void ShowAssigningError();
        void LogAssigningError();
        /// <summary>
        /// Read-only queries on group membership and operator permission, read alongside
        /// RemoveFromGroup and its command state.
        /// </summary>
        bool RightsBelongsToGroup { get; }
        bool CanOperatorRemoveRightsFromGroup { get; }
        /// <summary>
        /// Unlike the void error calls, this returns a bool outcome to the caller.
        /// </summary>
        bool RemoveFromGroup();
    }
}
