/*
 * Extends the root node actions for an access point's doors node with a modal door-assignment
 * dialog, paired error display and logging, the controller type, and two calls that switch the
 * assign option caption between door and floor.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointDoorsTreeNodeViewPresenterActions : 
                                   Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningAccessDoorsView();
        void ShowAssigningError();
        void LogAssigningError();
        /// <summary>
        /// Read-only controller type, exposed alongside the two caption switches below.
        /// </summary>
        IAccessControllerType ControllerType { get; }
        void ChangeAssignDoorOptionCaptionToDoor();
        void ChangeAssignDoorOptionCaptionToFloor();
    }
}
