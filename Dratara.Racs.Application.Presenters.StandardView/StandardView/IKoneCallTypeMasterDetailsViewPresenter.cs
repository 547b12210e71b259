using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone call type master-details view.
    /// </summary>
    public interface IKoneCallTypeMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
