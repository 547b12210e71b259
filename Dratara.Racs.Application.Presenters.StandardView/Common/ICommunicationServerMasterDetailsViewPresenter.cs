using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the communication server master-details view.
    /// </summary>
    public interface ICommunicationServerMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
