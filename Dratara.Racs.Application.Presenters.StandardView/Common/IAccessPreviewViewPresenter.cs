using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access preview.
    /// </summary>
    public interface IAccessPreviewViewPresenter : IViewPresenter
    {
    }
}
