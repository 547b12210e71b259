using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the full access point add view tells its presenter.
    /// </summary>
    public interface IFullAccessPointAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
