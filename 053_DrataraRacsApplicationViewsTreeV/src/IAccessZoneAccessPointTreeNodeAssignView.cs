/*
 * Assignment tree node view that is also a command source, exposing a settable events handler of
 * matching type.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        IAccessZoneAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
