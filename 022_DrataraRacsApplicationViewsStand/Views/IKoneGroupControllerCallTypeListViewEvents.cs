using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone group controller call type list view tells its presenter.
    /// </summary>
    public interface IKoneGroupControllerCallTypeListViewEvents : IListViewEvents
    {
    }
}
