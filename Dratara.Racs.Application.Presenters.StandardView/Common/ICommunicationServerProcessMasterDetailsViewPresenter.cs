using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of a communication server's processes master-details view.
    /// </summary>
    public interface ICommunicationServerProcessMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
