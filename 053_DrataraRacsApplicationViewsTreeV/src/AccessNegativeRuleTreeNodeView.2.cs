/*
 * Tree node view for a negative access rule that adds only a typed event handler property over the
 * base node.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessNegativeRuleTreeNodeView :
    TreeNodeView,
    IAccessNegativeRuleTreeNodeView,
    IAccessNegativeRuleTreeNodeViewEvents
{
    public AccessNegativeRuleTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessNegativeRuleTreeNodeViewEvents EventsHandler
    {
        // Returns null when no handler is set, and throws InvalidCastException when the stored
        // handler is of another type.
        get => (IAccessNegativeRuleTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
}
