using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone home floor edit view tells its presenter.
    /// </summary>
    public interface IKoneHomeFloorEditViewEvents : IEditViewEvents
    {
    }
}
