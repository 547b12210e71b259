/*
 * Assignment tree node view that is also a command source, exposing a settable events handler
 * typed to this view.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmZoneArmingPointsAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        IAlarmZoneArmingPointsAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
