/*
 * Root node view for port templates that narrows the base events handler to
 * IRootPortTemplatesTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootPortTemplatesTreeNodeView : RootTreeNodeView, IRootPortTemplatesTreeNodeView, IRootPortTemplatesTreeNodeViewEvents
    {
        public RootPortTemplatesTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootPortTemplatesTreeNodeViewEvents EventsHandler
        {
            // Hidden with new, so base-typed references still see the untyped property.
            get => (IRootPortTemplatesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
