using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that edits a group limit of an access zone.
    /// </summary>
    public interface IAccessZoneGroupLimitEditViewPresenter : IEditViewPresenter
    {
    }
}
