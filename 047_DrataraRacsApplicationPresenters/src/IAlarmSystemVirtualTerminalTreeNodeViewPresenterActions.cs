namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Interface IAlarmSystemVirtualTerminalTreeNodeViewPresenterActions
    /// </summary>
    public interface IAlarmSystemVirtualTerminalTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        #region Methods
        /// <summary>
        /// Shows the zones configuration dialog view.
        /// </summary>
        /// <returns>StandardDialogResult.</returns>
        StandardDialogResult ShowZonesConfigurationDialogView();

        /// <summary>
        /// Shows the terminal initialize dialog view.
        /// </summary>
        /// <returns>StandardDialogResult.</returns>
        StandardDialogResult ShowTerminalInitializeDialogView();

        /// <summary>
        /// Changes the focused node to last added virtual controller function key.
        /// </summary>
        void ChangeFocusedNodeToLastAddedVirtualControllerFunctionKey();

        /// <summary>
        /// Sets the node has children.
        /// </summary>
        void SetNodeHasChildren();
        #endregion
    }
}
