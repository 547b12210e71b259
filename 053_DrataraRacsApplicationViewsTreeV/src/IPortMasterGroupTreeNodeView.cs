using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Hlavní portová skupina
    /// </summary>
    public interface IPortMasterGroupTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the port master group events interface, so only a handler for this node kind
        /// can be attached.
        /// </summary>
        IPortMasterGroupTreeNodeViewEvents EventsHandler { get; set; }
    }
}
