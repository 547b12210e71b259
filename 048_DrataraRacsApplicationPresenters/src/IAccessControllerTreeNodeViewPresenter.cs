/*
 * Narrows the tree-node presenter contract for access controllers. View is redeclared with the
 * controller view type, and GetNodeData returns the node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessControllerTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        #region Public Properties

        new IAccessControllerTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();

        #endregion Public Properties
    }
}
