using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the operator master-details view.
    /// </summary>
    public interface IOperatorMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
