using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the kone call type edit dialog.
    /// </summary>
    public interface IKoneCallTypeEditViewPresenter : IEditViewPresenter
    {
    }
}
