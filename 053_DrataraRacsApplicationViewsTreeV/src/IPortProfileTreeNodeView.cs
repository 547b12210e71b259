using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Portový profil
    /// </summary>
    public interface IPortProfileTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the port profile events interface, so only a handler for this node kind can be
        /// attached.
        /// </summary>
        IPortProfileTreeNodeViewEvents EventsHandler { get; set; }
    }
}
