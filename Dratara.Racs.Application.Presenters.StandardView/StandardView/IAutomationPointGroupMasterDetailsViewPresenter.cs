using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the automation point group master-details view.
    /// </summary>
    public interface IAutomationPointGroupMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
