using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What an edit dialog tells its presenter: OK saves and closes, Apply saves and stays open.
    /// </summary>
    public interface IEditViewEvents : IDialogEvents
    {
        void OnApplyCommand();
    }
}
