using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Provides a definition of supported operations of a tree node view representing a FullAccessPoint.
    /// </summary>
    public interface IFullAccessPointTreeNodeViewPresenterActions : IAccessPointTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Determines if a parent controller is currently active or not.
        /// </summary>
        bool IsParentControllerActive { get; }
    }
}
