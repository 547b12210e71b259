using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// What a details view tells its presenter.
    /// </summary>
    public interface IDetailsViewEvents : IViewEvents
    {
    }
}
