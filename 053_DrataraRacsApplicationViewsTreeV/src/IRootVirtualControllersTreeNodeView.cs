using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// The handler is typed to the virtual controllers events interface, and the interface adds the
    /// dump support flag, which the implementing class stores without checking.
    /// </summary>
    public interface IRootVirtualControllersTreeNodeView : IRootTreeNodeView
    {
        #region Properties
        IRootVirtualControllersTreeNodeViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is support for configuration dump.
        /// </summary>
        /// <value><c>true</c> if this instance is support for configuration dump; otherwise, <c>false</c>.</value>
        bool IsSupportForConfigurationDump { get; set; }
        #endregion

    }
}
