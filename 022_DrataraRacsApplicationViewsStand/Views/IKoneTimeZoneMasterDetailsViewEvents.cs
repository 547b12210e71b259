using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the kone time zone master details view tells its presenter.
    /// </summary>
    public interface IKoneTimeZoneMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
    }
}
