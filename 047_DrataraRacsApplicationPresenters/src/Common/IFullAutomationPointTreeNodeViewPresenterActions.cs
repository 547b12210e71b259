/*
 * Extends the automation-point node actions with boolean queries about the last updated point, its
 * group and the parent controller, plus void commands that move focus or add that point under the
 * root node.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IFullAutomationPointTreeNodeViewPresenterActions : IAutomationPointTreeNodeViewPresenterActions
    {
        bool GroupHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedPoint();
        bool LastUpdatedPointHasGroup();
        void ChangeFocusedNodeToRootNode();
        void AddLastUpdatedPointToRootNodeAndSelectIt();
        bool IsParentControllerActive { get; }
    }
}
