using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Portová šablona
    /// </summary>
    public interface IPortTemplateTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the port template events interface, so only a handler for this node kind can be
        /// attached.
        /// </summary>
        IPortTemplateTreeNodeViewEvents EventsHandler { get; set; }
    }
}
