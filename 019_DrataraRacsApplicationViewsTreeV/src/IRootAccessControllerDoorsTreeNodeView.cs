/*
 * Declares a root tree node view that is also a command source, whose replaceable EventsHandler
 * offers OnAddGroupCommand and OnShowEntryCreatorCommand.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IRootAccessControllerDoorsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootAccessControllerDoorsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
