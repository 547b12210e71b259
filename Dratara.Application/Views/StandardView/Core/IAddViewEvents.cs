using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What an add dialog tells its presenter: OK adds the object and closes.
    /// </summary>
    public interface IAddViewEvents : IDialogEvents
    {
    }
}
