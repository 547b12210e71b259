/*
 * Tree node view for a positive access rule that adds only a typed event handler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPositiveRuleTreeNodeView :
    TreeNodeView,
    IAccessPositiveRuleTreeNodeView,
    IAccessPositiveRuleTreeNodeViewEvents
{
    public AccessPositiveRuleTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessPositiveRuleTreeNodeViewEvents EventsHandler
    {
        // Each read casts the base handler; null reads as null, and a handler of another type
        // throws InvalidCastException.
        get => (IAccessPositiveRuleTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
