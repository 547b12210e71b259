/*
 * Extends the root node actions with a modal dialog for assigning credential data inputs, which
 * returns an AssignViewDialogResult, and a pair of calls that show and log an assignment error.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointCredentialDataInputsTreeNodeViewPresenterActions :
                                    Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningAccessCredentialDataInputsView();
        void ShowAssigningError();
        void LogAssigningError();
    }
}
