/*
 * Derives from the alarm system object node view, and its same-named EventsHandler hides the
 * inherited property, which implementers must still supply.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmSystemUserTreeNodeView : IAlarmSystemObjectTreeNodeView, ITreeNodeView, ICommandSource
    {
        IAlarmSystemUserTreeNodeViewEvents EventsHandler { get; set; }
    }
}
