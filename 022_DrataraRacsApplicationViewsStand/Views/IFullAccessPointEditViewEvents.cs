using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the full access point edit view tells its presenter.
    /// </summary>
    public interface IFullAccessPointEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
