using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Perimetrická zóna
    /// </summary>
    public interface IPerimeterZoneTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Typed to the perimeter zone events interface, so only a handler for this node kind can
        /// be attached.
        /// </summary>
        IPerimeterZoneTreeNodeViewEvents EventsHandler { get; set; }
    }
}
