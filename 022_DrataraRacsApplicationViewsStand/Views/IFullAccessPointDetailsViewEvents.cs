using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the full access point details view tells its presenter.
    /// </summary>
    public interface IFullAccessPointDetailsViewEvents : IDetailsViewEvents, IAccessPointDetailsViewEvents
    {
        void OnTestCommand();
    }
}
