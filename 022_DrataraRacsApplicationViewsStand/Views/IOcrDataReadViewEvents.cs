using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the ocr data read view tells its presenter.
    /// </summary>
    public interface IOcrDataReadViewEvents : IBaseViewEvents
    {
    }
}
