using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the racs net device details view tells its presenter.
    /// </summary>
    public interface IRacsNetDeviceDetailsViewEvents : IDetailsViewEvents, IDeviceDetailsViewEvents
    {
        void OnTestCommand();
    }
}
