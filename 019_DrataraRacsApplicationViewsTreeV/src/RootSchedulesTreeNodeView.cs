/*
 * Root tree node for schedules that passes OnShowSchedulesPreviewCommand and
 * OnAddScheduleBaseOnCommand to the typed handler stored by RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class RootSchedulesTreeNodeView : RootTreeNodeView, IRootSchedulesTreeNodeView, IRootSchedulesTreeNodeViewEvents
    {
        #region Constructor

        public RootSchedulesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new IRootSchedulesTreeNodeViewEvents EventsHandler
        {
            // A handler that does not implement IRootSchedulesTreeNodeViewEvents makes this cast
            // throw InvalidCastException.
            get => (IRootSchedulesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Commands

        public void OnShowSchedulesPreviewCommand()
        {
            // Both commands do nothing while no handler is set.
            EventsHandler?.OnShowSchedulesPreviewCommand();
        }

        public void OnAddScheduleBaseOnCommand()
        {
            EventsHandler?.OnAddScheduleBaseOnCommand();
        }

        #endregion
    }
}
