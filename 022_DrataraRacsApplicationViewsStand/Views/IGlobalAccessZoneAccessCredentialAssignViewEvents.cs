using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the global access zone access credential assign view tells its presenter.
    /// </summary>
    public interface IGlobalAccessZoneAccessCredentialAssignViewEvents : IAssignViewEvents
    {
    }
}
