namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Handlers for the schedules root; extends the root node events with a preview action and
    /// adding a schedule based on another.
    /// </summary>
    public interface IRootSchedulesTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// The on show schedules preview command.
        /// </summary>
        void OnShowSchedulesPreviewCommand();

        /// <summary>
        /// The on add schedule base on command.
        /// </summary>
        void OnAddScheduleBaseOnCommand();
    }
}
