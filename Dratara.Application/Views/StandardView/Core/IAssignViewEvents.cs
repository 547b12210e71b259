using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What an assign dialog tells its presenter: assign the selected rows, select or deselect all.
    /// </summary>
    public interface IAssignViewEvents : IDialogEvents
    {
        void OnAssignCommand();

        void OnSelectAllCommand();

        void OnDeselectAllCommand();
    }
}
