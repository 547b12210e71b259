using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone turnstile display master details view tells its presenter.
    /// </summary>
    public interface IKoneTurnstileDisplayMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
    }
}
