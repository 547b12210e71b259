/*
 * Tree node view for a display, built on TreeNodeView, with no behaviour beyond a retyped events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class DisplayTreeNodeView : TreeNodeView, IDisplayTreeNodeView, IDisplayTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public DisplayTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IDisplayTreeNodeView Members
        /// <summary>
        /// Both accessors cast, so the handler stored in the base class must implement the display
        /// events interface.
        /// </summary>
        public new IDisplayTreeNodeViewEvents EventsHandler
        {
            get { return (IDisplayTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
