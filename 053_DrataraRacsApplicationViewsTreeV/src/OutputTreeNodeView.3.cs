/*
 * Tree node view for an output, built on TreeNodeView, that only narrows the type of its events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OutputTreeNodeView : TreeNodeView, IOutputTreeNodeView, IOutputTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public OutputTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IOutputTreeNodeView Members
        /// <summary>
        /// If the stored handler lacks this interface, the getter throws InvalidCastException; null
        /// comes back as null.
        /// </summary>
        public new IOutputTreeNodeViewEvents EventsHandler
        {
            get { return (IOutputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
