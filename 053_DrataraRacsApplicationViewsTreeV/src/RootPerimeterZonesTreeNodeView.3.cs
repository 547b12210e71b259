/*
 * Root tree node view for perimeter zones, built on RootTreeNodeView; it adds only an events
 * handler retyped to its own interface.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootPerimeterZonesTreeNodeView : RootTreeNodeView, IRootPerimeterZonesTreeNodeView, IRootPerimeterZonesTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootPerimeterZonesTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IRootPerimeterZonesTreeNodeView Members
        /// <summary>
        /// Casts the base handler on read, so a handler of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public new IRootPerimeterZonesTreeNodeViewEvents EventsHandler
        {
            get { return (IRootPerimeterZonesTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        #endregion
    }
}
