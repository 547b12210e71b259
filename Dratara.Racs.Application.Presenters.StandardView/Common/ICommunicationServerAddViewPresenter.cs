using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the communication server add dialog.
    /// </summary>
    public interface ICommunicationServerAddViewPresenter : IAddViewPresenter
    {
    }
}
