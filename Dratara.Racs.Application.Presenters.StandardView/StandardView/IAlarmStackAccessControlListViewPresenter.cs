using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm stack access control list.
    /// </summary>
    public interface IAlarmStackAccessControlListViewPresenter : IAlarmStackListViewPresenter
    {
    }
}
