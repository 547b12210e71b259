namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Handlers for a schedule node; extends the base node events with weekly editing and adding an
    /// exception schedule.
    /// </summary>
    public interface IScheduleTreeNodeViewEvents : ITreeNodeViewEvents
    {
        /// <summary>
        /// The on edit weekly schedules command.
        /// </summary>
        void OnEditWeeklySchedulesCommand();

        /// <summary>
        /// The on add new exception schedule command.
        /// </summary>
        void OnAddNewExceptionScheduleCommand();
    }
}
