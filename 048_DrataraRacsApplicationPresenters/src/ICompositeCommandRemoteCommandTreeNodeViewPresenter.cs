/*
 * Presenter contract for a composite-command remote-command node. View is redeclared with that
 * node's own view type, and GetNodeData returns the node's TreeNodeData.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface ICompositeCommandRemoteCommandTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        #region Public Properties

        new ICompositeCommandRemoteCommandTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();

        #endregion Public Properties
    }
}
