using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone group controller group edit view tells its presenter.
    /// </summary>
    public interface IKoneGroupControllerGroupEditViewEvents : IEditViewEvents
    {
    }
}
