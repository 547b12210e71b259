using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the output master-details view.
    /// </summary>
    public interface IOutputMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
