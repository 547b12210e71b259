using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Represents the root tree node grouping networks
    /// </summary>
    public class RootNetworksTreeNodeView : RootTreeNodeView, IRootNetworksTreeNodeView, IRootNetworksTreeNodeViewEvents
    {
        #region Constructors ...

        /// <summary>
        /// Create an instance of <see cref="RootNetworksTreeNodeView"/>
        /// </summary>
        /// <param name="treeView">An instance of object that implements <see cref="ITreeView"/></param>
        #region Public Constructors ...

        public RootNetworksTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        #endregion

        #endregion

        #region Properties ...

        /// <summary>
        /// Hides the base property so callers reach the networks requests directly; the handler is
        /// still kept by the base class.
        /// </summary>
        public new IRootNetworksTreeNodeViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler was assigned with a type lacking the
            // networks events.
            get { return (IRootNetworksTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        #endregion

        #region Methods ...

        /// <summary>
        /// Forwards the request to the attached handler, which throws NullReferenceException if
        /// none is set.
        /// </summary>
        public void OnSendConfiguration()
        {
            EventsHandler.OnSendConfiguration();
        }

        /// <summary>
        /// Passed on unchanged; this node does not open the creator itself.
        /// </summary>
        public void OnShowControllerCreatorCommand()
        {
            EventsHandler.OnShowControllerCreatorCommand();
        }

        #endregion
    }
}
