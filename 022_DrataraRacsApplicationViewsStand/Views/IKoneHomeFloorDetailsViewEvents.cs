using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone home floor details view tells its presenter.
    /// </summary>
    public interface IKoneHomeFloorDetailsViewEvents : IDetailsViewEvents
    {
    }
}
