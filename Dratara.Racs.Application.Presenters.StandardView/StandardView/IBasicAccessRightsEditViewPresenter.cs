using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the basic access rights edit dialog.
    /// </summary>
    public interface IBasicAccessRightsEditViewPresenter : IEditViewPresenter
    {
    }
}
