using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the racs net device edit view tells its presenter.
    /// </summary>
    public interface IRacsNetDeviceEditViewEvents : IEditViewEvents, IDeviceEditViewEvents
    {
    }
}
