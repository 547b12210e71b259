using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Obrazovka KONE
    /// </summary>
    public interface IKoneTurnstileDisplayTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the Kone turnstile display events interface, so only a matching handler can be
        /// attached to this node.
        /// </summary>
        IKoneTurnstileDisplayTreeNodeViewEvents EventsHandler { get; set; }
    }
}
