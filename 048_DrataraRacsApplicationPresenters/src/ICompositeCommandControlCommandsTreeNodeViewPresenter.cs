/*
 * Unlike the single-command node contracts, this one extends IRootTreeNodeViewPresenter, so it
 * carries the root-node behaviour. View is redeclared with its own view type, and GetNodeData
 * returns TreeNodeData.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface ICompositeCommandControlCommandsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        #region Public Properties

        new ICompositeCommandControlCommandsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();

        #endregion Public Properties
    }
}
