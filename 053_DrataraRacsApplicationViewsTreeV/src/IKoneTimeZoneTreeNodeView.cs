using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Časový profil KONE
    /// </summary>
    public interface IKoneTimeZoneTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the Kone time zone events interface, so only a matching handler can be attached
        /// to this node.
        /// </summary>
        IKoneTimeZoneTreeNodeViewEvents EventsHandler { get; set; }
    }
}
