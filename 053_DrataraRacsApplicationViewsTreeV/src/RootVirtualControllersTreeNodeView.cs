using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for all virtual controllers; it forwards configuration dump and stores a support
    /// flag for it.
    /// </summary>
    public class RootVirtualControllersTreeNodeView : RootTreeNodeView, IRootVirtualControllersTreeNodeView, IRootVirtualControllersTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="treeView"></param>
        public RootVirtualControllersTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Narrower view of the base handler; both names share one stored value.
        /// </summary>
        public new IRootVirtualControllersTreeNodeViewEvents EventsHandler
        {
            // Direct cast throws if the stored handler lacks this events interface.
            get => (IRootVirtualControllersTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is support for configuration dump.
        /// </summary>
        /// <value><c>true</c> if this instance is support for configuration dump; otherwise, <c>false</c>.</value>
        public bool IsSupportForConfigurationDump { get; set; } 
        #endregion

        #region Methods
        /// <summary>
        /// Called when [configuration dump command].
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            // Forwarded whatever IsSupportForConfigurationDump holds; this method does not check
            // the flag.
            EventsHandler?.OnConfigurationDumpCommand();
        }
        #endregion

    }
}
