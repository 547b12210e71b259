using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization edit dialog.
    /// </summary>
    public interface IOrganizationEditViewPresenter : IEditViewPresenter
    {
    }
}
