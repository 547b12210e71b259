/*
 * Tree node view with command source behaviour and a settable events handler typed to this view.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmZoneOutputTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAlarmZoneOutputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
