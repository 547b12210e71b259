using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone group controller group dop assign view tells its presenter.
    /// </summary>
    public interface IKoneGroupControllerGroupDopAssignViewEvents : IAssignViewEvents
    {
    }
}
