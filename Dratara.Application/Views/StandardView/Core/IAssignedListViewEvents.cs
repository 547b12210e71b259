using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What an assigned list tells its presenter: assign more objects, remove the selected assignments.
    /// </summary>
    public interface IAssignedListViewEvents : IViewEvents
    {
        void OnAssignCommand();

        void OnRemoveAssignCommand();

        void OnSelectedRowChanged();
    }
}
