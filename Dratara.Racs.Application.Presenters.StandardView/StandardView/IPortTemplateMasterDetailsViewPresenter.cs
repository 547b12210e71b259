using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port template master-details view.
    /// </summary>
    public interface IPortTemplateMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
