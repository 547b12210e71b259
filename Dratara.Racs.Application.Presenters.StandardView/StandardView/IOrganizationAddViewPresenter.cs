using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization add dialog.
    /// </summary>
    public interface IOrganizationAddViewPresenter : IAddViewPresenter
    {
    }
}
