using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone time zone edit view tells its presenter.
    /// </summary>
    public interface IKoneTimeZoneEditViewEvents : IEditViewEvents
    {
    }
}
