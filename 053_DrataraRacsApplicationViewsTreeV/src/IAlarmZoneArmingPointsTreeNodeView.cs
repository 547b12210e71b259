/*
 * Root tree node view that is a command source, with an events contract extending root node events
 * by one entry access point assignment callback.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmZoneArmingPointsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAlarmZoneArmingPointsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IAlarmZoneArmingPointsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignEntryAccessPointCommand();
    }
}
