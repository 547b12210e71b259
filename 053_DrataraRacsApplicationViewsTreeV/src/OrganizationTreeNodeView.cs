/*
 * Organization node view whose sole addition to TreeNodeView is an EventsHandler narrowed to
 * IOrganizationTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OrganizationTreeNodeView : TreeNodeView, IOrganizationTreeNodeView
    {
        public OrganizationTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// The value is stored in the base class. This property only casts on read and passes
        /// through on write.
        /// </summary>
        public new IOrganizationTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IOrganizationTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
