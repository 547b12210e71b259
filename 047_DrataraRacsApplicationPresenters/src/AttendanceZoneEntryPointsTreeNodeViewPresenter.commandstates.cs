using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public partial class AttendanceZoneEntryPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAttendanceZoneEntryPointsTreeNodeView>, IAttendanceZoneEntryPointsTreeNodeViewPresenter
    {

    }

}
