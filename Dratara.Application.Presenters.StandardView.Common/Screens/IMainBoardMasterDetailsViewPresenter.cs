using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the main board master-details view.
    /// </summary>
    public interface IMainBoardMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
