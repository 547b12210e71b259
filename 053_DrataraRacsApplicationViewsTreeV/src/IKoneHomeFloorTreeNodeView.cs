using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Podlaží KONE
    /// </summary>
    public interface IKoneHomeFloorTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the Kone home floor events interface, so only a handler for this node kind can
        /// be attached.
        /// </summary>
        IKoneHomeFloorTreeNodeViewEvents EventsHandler { get; set; }
    }
}
