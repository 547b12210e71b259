using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the global access zone access credential assigned list view tells its presenter.
    /// </summary>
    public interface IGlobalAccessZoneAccessCredentialAssignedListViewEvents : IAssignedListViewEvents
    {
    }
}
