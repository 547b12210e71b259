/*
 * Access-door counterpart of the tree-node presenter contract. View is redeclared as
 * IAccessDoorTreeNodeView, and GetNodeData returns the node's TreeNodeData.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessDoorTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        #region Public Properties

        new IAccessDoorTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();

        #endregion Public Properties
    }
}
