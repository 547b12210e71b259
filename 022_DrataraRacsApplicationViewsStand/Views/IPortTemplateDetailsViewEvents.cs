using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the port template details view tells its presenter.
    /// </summary>
    public interface IPortTemplateDetailsViewEvents : IDetailsViewEvents
    {
    }
}
