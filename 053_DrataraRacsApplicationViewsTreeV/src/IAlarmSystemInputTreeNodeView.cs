/*
 * Extends the alarm system object node view, and redeclaring EventsHandler with another type hides
 * the inherited one, so implementers must provide both.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmSystemInputTreeNodeView : IAlarmSystemObjectTreeNodeView, ITreeNodeView, ICommandSource
    {
        IAlarmSystemInputTreeNodeViewEvents EventsHandler { get; set; }
    }
}
