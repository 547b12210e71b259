/*
 * Tree node view that acts as a command source and carries a typed events handler through a
 * get/set property.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneControlCommandTreeNodeView : ITreeNodeView, ICommandSource
    {
        IAccessZoneControlCommandTreeNodeViewEvents EventsHandler { get; set; }
    }
}
