using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone access rights edit view tells its presenter.
    /// </summary>
    public interface IKoneAccessRightsEditViewEvents : IEditViewEvents
    {
    }
}
