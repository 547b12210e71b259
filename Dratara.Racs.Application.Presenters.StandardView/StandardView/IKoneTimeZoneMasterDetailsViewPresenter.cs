using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone time zone master-details view.
    /// </summary>
    public interface IKoneTimeZoneMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
