/*
 * Declares a tree node view that is also a command source, whose replaceable handler offers
 * OnEditWeeklySchedulesCommand and OnAddNewExceptionScheduleCommand.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public interface IScheduleTreeNodeView : ITreeNodeView, ICommandSource
    {
        IScheduleTreeNodeViewEvents EventsHandler { get; set; }
    }
}
