using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization communication server assign dialog.
    /// </summary>
    public interface IOrganizationCommunicationServerAssignViewPresenter : IAssignViewPresenter
    {
    }
}
