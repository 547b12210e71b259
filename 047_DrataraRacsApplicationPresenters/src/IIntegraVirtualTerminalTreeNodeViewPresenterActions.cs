using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Provides actions which apply to the Integra virtual terminal tree node view.
    /// </summary>
    public interface IIntegraVirtualTerminalTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Shows the desired zones configuration dialog view.
        /// </summary>
        /// <returns>the result value of showing the desired zones configuration dialog view as a
        /// standard dialog result value</returns>
        StandardDialogResult ShowZonesConfigurationDialogView();

        /// <summary>
        /// Changes the focus to the last added virtual controller's function key node.
        /// </summary>
        void ChangeFocusedNodeToLastAddedVirtualControllerFunctionKey();

        /// <summary>
        /// Sets the view's node to contain children.
        /// </summary>
        void SetNodeHasChildren();
    }
}
