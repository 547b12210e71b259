/*
 * Declares the presenter contract for an output node in the fire protection tree. It builds on the
 * shared fire protection object node presenter.
 */
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFireProtectionSystemOutputTreeNodeViewPresenter
        : IFireProtectionSystemObjectTreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the inherited View with the output view type.
        /// </summary>
        new IFireProtectionSystemOutputTreeNodeView View { get; set; }
    }
}
