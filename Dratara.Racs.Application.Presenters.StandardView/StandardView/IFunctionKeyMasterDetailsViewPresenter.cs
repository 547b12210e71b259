using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the function key master-details view.
    /// </summary>
    public interface IFunctionKeyMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
