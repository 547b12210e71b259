/*
 * Tree node view for a schedule that passes OnEditWeeklySchedulesCommand and
 * OnAddNewExceptionScheduleCommand to the typed events handler kept by the base TreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class ScheduleTreeNodeView : TreeNodeView, IScheduleTreeNodeView, IScheduleTreeNodeViewEvents
    {
        #region Constructor

        public ScheduleTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IScheduleTreeNodeViewEvents EventsHandler
        {
            // Throws InvalidCastException if the stored handler lacks IScheduleTreeNodeViewEvents.
            get => (IScheduleTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Commands

        public void OnEditWeeklySchedulesCommand()
        {
            // Null-conditional call, as in OnAddNewExceptionScheduleCommand, so nothing happens
            // when no handler is set.
            EventsHandler?.OnEditWeeklySchedulesCommand();
        }

        public void OnAddNewExceptionScheduleCommand()
        {
            EventsHandler?.OnAddNewExceptionScheduleCommand();
        }

        #endregion
    }
}
