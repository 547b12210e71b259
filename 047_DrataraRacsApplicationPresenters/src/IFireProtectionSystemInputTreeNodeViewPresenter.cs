/*
 * Narrows the fire protection object presenter to inputs. The new View hides the base one, so
 * implementations supply both.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFireProtectionSystemInputTreeNodeViewPresenter : IFireProtectionSystemObjectTreeNodeViewPresenter
    {
        new Dratara.Racs.Application.Views.TreeView.IFireProtectionSystemInputTreeNodeView View { get; set; }
    }
}
