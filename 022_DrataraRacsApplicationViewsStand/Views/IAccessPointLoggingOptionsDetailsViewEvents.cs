using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the access point logging options details view tells its presenter.
    /// </summary>
    public interface IAccessPointLoggingOptionsDetailsViewEvents : IDetailsViewEvents
    {
    }
}
