using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public partial class AttendanceZoneEntryPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAttendanceZoneEntryPointsTreeNodeView>, IAttendanceZoneEntryPointsTreeNodeViewPresenter
    {

    }

}
