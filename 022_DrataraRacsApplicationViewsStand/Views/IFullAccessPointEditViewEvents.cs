using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the full access point edit view tells its presenter.
    /// </summary>
    public interface IFullAccessPointEditViewEvents : IEditViewEvents, IAccessPointEditViewEvents
    {
        void OnTestCommand();
    }
}
