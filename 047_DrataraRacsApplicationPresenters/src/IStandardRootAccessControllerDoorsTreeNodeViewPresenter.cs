/*
 * Declares the state-machine and action contracts for the standard root node of access controller
 * doors. The FSM adds two states: one for adding a door group and one for showing an entry
 * creator. The actions extend the common door-node actions with modal add dialogs and with
 * follow-up steps after an addition. Those steps check for a parent or group, move focus to the
 * last added group or door, and select it. A controller-type property and two calls for switching
 * the add-new option description complete the actions.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{

    public interface IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM, IBaseTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAddingAccessDoorGroup { get; }
        IRootTreeNodeViewState StateShowingEntryCreator { get;  }
    }

    public interface IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions : IRootAccessControllerDoorsTreeNodeViewPresenterActions, IRootTreeNodeViewPresenterActions, IBaseTreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingAccessDoorGroupView();
        /// <summary>
        /// Each of these pairs a check with focus and selection calls for the item added last, one
        /// set for groups and one for doors.
        /// </summary>
        bool LastAddedGroupHasParent();
        void ChangeFocusedNodeToLastAddedGroup();
        void SelectLastAddedGroup();
        bool LastAddedDoorHasGroup();
        void ChangeFocusedNodeToLastAddedDoor();
        void SelectLastAddedDoor();
        IAccessControllerType ControllerType { get; }

        /// <summary>
        /// The two calls switch the add-new option description between door and floor wording.
        /// </summary>
        void ChangeAddNewOptionDescriptionToDoor();
        void ChangeAddNewOptionDescriptionToFloor();
        AddViewDialogResult ShowModalEntryCreateWizardView();
    }
}
