using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the card template master-details view.
    /// </summary>
    public interface ICardTemplateMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
