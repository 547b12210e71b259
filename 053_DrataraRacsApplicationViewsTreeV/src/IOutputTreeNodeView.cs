using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Spínané reléový výstup
    /// </summary>
    public interface IOutputTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the switched relay output events interface, so only a handler for this node
        /// kind can be attached.
        /// </summary>
        IOutputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
