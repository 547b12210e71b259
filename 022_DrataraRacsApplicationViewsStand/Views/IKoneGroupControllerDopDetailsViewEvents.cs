using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone group controller dop details view tells its presenter.
    /// </summary>
    public interface IKoneGroupControllerDopDetailsViewEvents : IDetailsViewEvents
    {
    }
}
