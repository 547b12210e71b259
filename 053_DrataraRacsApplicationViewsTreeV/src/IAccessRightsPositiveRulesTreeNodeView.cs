/*
 * Root tree node view contract with command source behaviour and a property for reading or
 * replacing its events handler.
 */
#region Using

using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion


namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IAccessRightsPositiveRulesTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IAccessRightsPositiveRulesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
