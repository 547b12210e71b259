using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Provides actions available in the FullRootAccessControllerDoorsTreeNodeViewPresenter class 
    /// implementation.
    /// </summary>
    public interface IFullRootAccessControllerDoorsTreeNodeViewPresenterActions : IRootAccessControllerDoorsTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Shows a modal adding access door group view, returning the result value of 
        /// displaying that adding dialog view.
        /// </summary>
        /// <returns> The result value of execution of the dialog in terms of the 
        /// AddViewResult enumeration type.
        /// </returns>
        AddViewDialogResult ShowModalAddingAccessDoorGroupView();

        /// <summary>
        /// Determines if the last added group has a parent.
        /// </summary>
        /// <returns>true if the last added group has a parent, otherwise false</returns>
        bool LastAddedGroupHasParent();

        /// <summary>
        /// Changes the focus to the 'Last Added Group' , which is the last added group node population 
        /// in the current panel. 
        /// </summary>
        void ChangeFocusedNodeToLastAddedGroup();

        /// <summary>
        /// Selects the last added group.
        /// </summary>
        void SelectLastAddedGroup();

        /// <summary>
        /// Determines if the last added door has a parent group
        /// </summary>
        /// <returns>True if the last added door has a parent group, otherwise false</returns>
        bool LastAddedDoorHasGroup();

        /// <summary>
        /// Changes the focus to the last added door node.
        /// </summary>
        void ChangeFocusedNodeToLastAddedDoor();

        /// <summary>
        /// Selects the last added door node.
        /// </summary>
        void SelectLastAddedDoor();

        /// <summary>
        /// Gets the type of the controller this presenter is supporting.
        /// </summary>
        IAccessControllerType ControllerType { get; }

        /// <summary>
        /// Changes the add new option description of the view to
        /// one which indicates adding new doors.
        /// </summary>
        void ChangeAddNewOptionDescriptionToDoor();
        /// <summary>
        /// Changes the add new option description of the view to
        /// one which indicates adding new floors.
        /// </summary>
        void ChangeAddNewOptionDescriptionToFloor();
        /// <summary>
        /// Shows the modal entry creation wizard view of the presenter.
        /// </summary>
        /// <returns>THe result value of trying to show the modal entry creation wizard view of 
        /// the presenter. </returns>
        AddViewDialogResult ShowModalEntryCreateWizardView();
    }
}
