using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Commands a single controller node forwards; the node calls each one only when a handler is
    /// set, and it checks neither support flag before doing so.
    /// </summary>
    public interface IVirtualControllerTreeNodeViewEvents : ITreeNodeViewEvents
    {
        #region Methods
        /// <summary>
        /// Called when [initialize command].
        /// </summary>
        void OnInitializeCommand();

        /// <summary>
        /// Called when [configuration dump command].
        /// </summary>
        void OnConfigurationDumpCommand();

        /// <summary>
        /// Called when [export waiting events command]
        /// </summary>
        void OnExportWaitingEventsCommand();
        #endregion

    }
}
