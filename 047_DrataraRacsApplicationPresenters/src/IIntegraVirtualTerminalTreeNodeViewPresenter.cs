using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Provides a definition of an Integra virtual terminal tree node view presenter.
    /// </summary>
    public interface IIntegraVirtualTerminalTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        IIntegraVirtualTerminalTreeNodeView View { get; set; }

        /// <summary>
        /// Gets the node data associated with the view.
        /// </summary>
        /// <returns>the node data associated with the view</returns>
        TreeNodeData GetNodeData();
    }
}
