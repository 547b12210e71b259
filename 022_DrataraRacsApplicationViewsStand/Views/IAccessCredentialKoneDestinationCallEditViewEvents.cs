using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the access credential kone destination call edit view tells its presenter.
    /// </summary>
    public interface IAccessCredentialKoneDestinationCallEditViewEvents : IEditViewEvents
    {
    }
}
