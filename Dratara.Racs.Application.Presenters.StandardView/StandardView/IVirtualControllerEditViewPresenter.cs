using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the virtual controller edit dialog.
    /// </summary>
    public interface IVirtualControllerEditViewPresenter : IEditViewPresenter
    {
    }
}
