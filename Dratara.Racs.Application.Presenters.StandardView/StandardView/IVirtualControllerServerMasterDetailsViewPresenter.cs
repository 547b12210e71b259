using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the virtual controller server master-details view.
    /// </summary>
    public interface IVirtualControllerServerMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
