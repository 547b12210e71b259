using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the full access point add view tells its presenter.
    /// </summary>
    public interface IFullAccessPointAddViewEvents : IAddViewEvents, IAccessPointAddViewEvents
    {
        void OnTestCommand();
    }
}
