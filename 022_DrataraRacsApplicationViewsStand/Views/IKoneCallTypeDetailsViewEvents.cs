using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone call type details view tells its presenter.
    /// </summary>
    public interface IKoneCallTypeDetailsViewEvents : IDetailsViewEvents
    {
    }
}
