using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the display master-details view.
    /// </summary>
    public interface IDisplayMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
