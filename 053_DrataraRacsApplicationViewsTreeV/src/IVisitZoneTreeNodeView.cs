using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VisitZoneTreeNodeView, with its events handler.
    /// </summary>
    public interface IVisitZoneTreeNodeView : ITreeNodeView
    {
        new IVisitZoneTreeNodeViewEvents EventsHandler { get; set; }
    }
}
