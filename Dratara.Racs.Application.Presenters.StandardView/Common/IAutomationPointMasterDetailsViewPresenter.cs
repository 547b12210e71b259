using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the automation point master-details view.
    /// </summary>
    public interface IAutomationPointMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
