using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone turnstile display master-details view.
    /// </summary>
    public interface IKoneTurnstileDisplayMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
