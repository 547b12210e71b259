/*
 * Root tree node view combining command source behaviour with a get/set events handler of matching
 * type.
 */
#region Using Directives

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessZoneOutputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessZoneOutputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
