using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What an assign dialog tells its presenter: assign the selected rows, select or deselect all, another row focused.
    /// </summary>
    public interface IAssignViewEvents : IDialogEvents
    {
        void OnAssignCommand();

        void OnSelectAllCommand();

        void OnDeselectAllCommand();

        void OnSelectedRowChanged();
    }
}
