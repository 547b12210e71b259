using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Represents the root tree node grouping access controller readers
    /// </summary>
    public class RootAccessControllerReadersTreeNodeView : RootTreeNodeView, IRootAccessControllerReadersTreeNodeView, IRootAccessControllerReadersTreeNodeViewEvents
    {
        #region Constructors ...

        /// <summary>
        /// Create an instance of <see cref="RootAccessControllerReadersTreeNodeView"/>
        /// </summary>
        /// <param name="treeView">An instance of object that implements <see cref="ITreeView"/></param>
        #region Public Constructors ...

        public RootAccessControllerReadersTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        #endregion

        #endregion

        #region Properties ...

        /// <summary>
        /// Hides the base property so callers get the readers events interface without casting,
        /// while the handler itself is still stored in the base class.
        /// </summary>
        public new IRootAccessControllerReadersTreeNodeViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the stored handler does not implement the
            // readers events interface.
            get { return (IRootAccessControllerReadersTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        #endregion
    } //class
} //namespace
