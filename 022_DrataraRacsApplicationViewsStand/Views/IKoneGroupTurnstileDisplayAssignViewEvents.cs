using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone group turnstile display assign view tells its presenter.
    /// </summary>
    public interface IKoneGroupTurnstileDisplayAssignViewEvents : IAssignViewEvents
    {
    }
}
