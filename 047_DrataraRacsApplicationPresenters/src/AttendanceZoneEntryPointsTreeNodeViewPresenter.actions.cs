/*
 * Exposes the presenter's view typed as IAttendanceZoneEntryPointsTreeNodeView, so callers of the
 * presenter interface get the specific view and not the base view type.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.TreeView;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public partial class AttendanceZoneEntryPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAttendanceZoneEntryPointsTreeNodeView>, IAttendanceZoneEntryPointsTreeNodeViewPresenter
    {
        #region IAttendanceZoneEntryPointsTreeNodeViewPresenter Members
        public IAttendanceZoneEntryPointsTreeNodeView View
        {
            // The cast throws InvalidCastException if the base holds a view of another type.
            get { return (IAttendanceZoneEntryPointsTreeNodeView) base.View; }
            set { base.View = value; }
        }
        #endregion
    }
}
