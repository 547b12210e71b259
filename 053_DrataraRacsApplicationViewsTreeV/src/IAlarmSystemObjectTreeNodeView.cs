/*
 * Tree node view that is a command source, which several alarm system node views in this set
 * extend.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmSystemObjectTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAlarmSystemObjectTreeNodeViewEvents EventsHandler { get; set; }
    }
}
