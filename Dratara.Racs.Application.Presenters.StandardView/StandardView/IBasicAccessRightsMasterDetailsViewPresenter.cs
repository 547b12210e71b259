using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the basic access rights master-details view.
    /// </summary>
    public interface IBasicAccessRightsMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
