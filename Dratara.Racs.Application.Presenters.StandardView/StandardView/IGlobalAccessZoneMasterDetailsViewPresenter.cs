using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the global access zone master-details view.
    /// </summary>
    public interface IGlobalAccessZoneMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
