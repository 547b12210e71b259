using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of one alarm stack list (fire protection, alarm system, access control or faults):
    /// the alarm stack tool view puts its view in that list's dock panel.
    /// </summary>
    public interface IAlarmStackListViewPresenter : IListViewPresenter
    {
        /// <summary>
        /// The list's view, as the control its dock panel holds.
        /// </summary>
        new System.Windows.Forms.Control View { get; }
    }
}
