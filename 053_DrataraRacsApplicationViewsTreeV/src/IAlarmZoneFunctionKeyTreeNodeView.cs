/*
 * Tree node view that is a command source and keeps a typed, settable events handler.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAlarmZoneFunctionKeyTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAlarmZoneFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
    }
}
