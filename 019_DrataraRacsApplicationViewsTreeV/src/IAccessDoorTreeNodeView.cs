/*
 * Contract for an access door node that replaces the inherited handler with
 * IAccessDoorTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public interface IAccessDoorTreeNodeView : ITreeNodeView
    {
        new IAccessDoorTreeNodeViewEvents EventsHandler { get; set; }
    }
}
