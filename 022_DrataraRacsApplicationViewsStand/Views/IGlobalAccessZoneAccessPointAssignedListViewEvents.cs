using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the global access zone access point assigned list view tells its presenter.
    /// </summary>
    public interface IGlobalAccessZoneAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
    }
}
