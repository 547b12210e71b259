/*
 * Narrows the access-point actions contract by one member: a read-only IsParentControllerActive
 * flag, with nothing else added.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IStandardAccessPointTreeNodeViewPresenterActions : IAccessPointTreeNodeViewPresenterActions
    {
        bool IsParentControllerActive { get; }
    }
}
