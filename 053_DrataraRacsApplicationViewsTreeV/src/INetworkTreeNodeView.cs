using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Síť
    /// </summary>
    public interface INetworkTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// The network commands, such as adding controllers or sending configuration, arrive
        /// through this handler.
        /// </summary>
        INetworkTreeNodeViewEvents EventsHandler { get; set; }
    }
}
