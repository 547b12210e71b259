using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of a communication server process's edit dialog.
    /// </summary>
    public interface ICommunicationServerProcessEditViewPresenter : IEditViewPresenter
    {
    }
}
