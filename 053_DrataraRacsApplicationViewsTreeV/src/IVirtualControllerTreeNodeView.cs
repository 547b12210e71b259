/*
 * Declares a non-root tree node view for a single virtual controller: a typed events handler plus
 * two flags that say which controller operations are supported.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IVirtualControllerTreeNodeView : ITreeNodeView
    {
        #region Properties
        IVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
        bool ControllerSupportConfigurationSynchronization { get; set; }
        bool ControllerSupportInitialization { get; set; }
        #endregion

    }
}
