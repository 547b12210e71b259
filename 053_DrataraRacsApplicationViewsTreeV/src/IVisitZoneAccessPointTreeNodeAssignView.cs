using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The node view VisitZoneAccessPointTreeNodeAssignView, with its events handler.
    /// </summary>
    public interface IVisitZoneAccessPointTreeNodeAssignView : ITreeNodeAssignView
    {
        new IVisitZoneAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
