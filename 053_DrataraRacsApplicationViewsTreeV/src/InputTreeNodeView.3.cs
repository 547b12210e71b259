/*
 * Tree node view for an input, built on TreeNodeView; it only adds a retyped view of the base
 * class's events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class InputTreeNodeView : TreeNodeView, IInputTreeNodeView, IInputTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public InputTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IInputTreeNodeView Members
        /// <summary>
        /// If a handler does not implement ITreeNodeViewEvents, the setter's cast fails with
        /// InvalidCastException.
        /// </summary>
        public new IInputTreeNodeViewEvents EventsHandler
        {
            get { return (IInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
