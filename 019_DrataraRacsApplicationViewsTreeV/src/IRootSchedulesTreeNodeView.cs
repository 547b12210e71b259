/*
 * Declares a root tree node view that is also a command source, whose replaceable EventsHandler
 * offers OnShowSchedulesPreviewCommand and OnAddScheduleBaseOnCommand.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IRootSchedulesTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootSchedulesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
