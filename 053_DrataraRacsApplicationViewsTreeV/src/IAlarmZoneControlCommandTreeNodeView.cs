/*
 * Tree node view acting as a command source, with a get/set events handler property of its own
 * type.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion


namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmZoneControlCommandTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAlarmZoneControlCommandTreeNodeViewEvents EventsHandler { get; set; }
    }
}
