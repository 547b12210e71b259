using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Skupina oprávnění KONE
    /// </summary>
    public interface IKonePersonCategoryTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the Kone person category events interface, so a handler for another node kind
        /// cannot be attached here.
        /// </summary>
        IKonePersonCategoryTreeNodeViewEvents EventsHandler { get; set; }
    }
}
