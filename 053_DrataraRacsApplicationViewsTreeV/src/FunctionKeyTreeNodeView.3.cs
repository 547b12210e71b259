/*
 * Tree node view for a function key, built on TreeNodeView; it adds nothing but an events handler
 * typed to its own interface.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class FunctionKeyTreeNodeView : TreeNodeView, IFunctionKeyTreeNodeView, IFunctionKeyTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public FunctionKeyTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IFunctionKeyTreeNodeView Members
        /// <summary>
        /// Shadows the base property with new and casts the stored handler on every read.
        /// </summary>
        public new IFunctionKeyTreeNodeViewEvents EventsHandler
        {
            get { return (IFunctionKeyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
