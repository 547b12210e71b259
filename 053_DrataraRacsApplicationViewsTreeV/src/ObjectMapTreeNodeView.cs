/*
 * Object-map node view that forwards a single command, editing map elements, to its events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class ObjectMapTreeNodeView : TreeNodeView, IObjectMapTreeNodeView
    {
        public ObjectMapTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Narrows the base handler by casting. An unset handler comes back as null.
        /// </summary>
        public new IObjectMapTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IObjectMapTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnEditMapElementsCommand()
        {
            // Without a handler this command does nothing.
            EventsHandler?.OnEditMapElementsCommand();
        }
    }
}
