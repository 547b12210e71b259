using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the full access point details view tells its presenter.
    /// </summary>
    public interface IFullAccessPointDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
