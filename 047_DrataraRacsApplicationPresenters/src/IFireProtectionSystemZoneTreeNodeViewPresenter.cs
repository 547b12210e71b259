/*
 * Declares the presenter contract for a fire protection zone node, built on the shared object node
 * presenter.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFireProtectionSystemZoneTreeNodeViewPresenter
        : IFireProtectionSystemObjectTreeNodeViewPresenter
    {
        /// <summary>
        /// Narrows View to the zone view type by hiding the inherited property.
        /// </summary>
        new IFireProtectionSystemZoneTreeNodeView View { get; set; }
    }
}
