/*
 * Root tree node view that also serves as a command source and exposes its own settable events
 * handler.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessRightsNegativeRulesTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessRightsNegativeRulesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
