/*
 * Tree node view for an object map, built on TreeNodeView; its one command passes the call to the
 * retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class ObjectMapTreeNodeView : TreeNodeView, IObjectMapTreeNodeView, IObjectMapTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public ObjectMapTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IObjectMapTreeNodeView Members
        /// <summary>
        /// The getter casts the base handler every time it is read; null passes through.
        /// </summary>
        public new IObjectMapTreeNodeViewEvents EventsHandler
        {
            get { return (IObjectMapTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        /// <summary>
        /// Throws NullReferenceException if no handler has been set.
        /// </summary>
        public void OnEditMapElementsCommand()
        {
            EventsHandler.OnEditMapElementsCommand();
        }
        #endregion
    }
}
