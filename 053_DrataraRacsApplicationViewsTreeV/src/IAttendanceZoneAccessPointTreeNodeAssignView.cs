/*
 * Assignment tree node view serving as a command source, with a settable events handler property
 * typed to this view.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAttendanceZoneAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        IAttendanceZoneAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
