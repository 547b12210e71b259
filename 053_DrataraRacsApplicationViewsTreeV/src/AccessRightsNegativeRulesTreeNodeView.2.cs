/*
 * Root tree node view for the list of negative access rules, differing from its base only in the
 * handler type it exposes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessRightsNegativeRulesTreeNodeView :
    RootTreeNodeView,
    IAccessRightsNegativeRulesTreeNodeView,
    IAccessRightsNegativeRulesTreeNodeViewEvents
{
    public AccessRightsNegativeRulesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessRightsNegativeRulesTreeNodeViewEvents EventsHandler
    {
        get => (IAccessRightsNegativeRulesTreeNodeViewEvents)base.EventsHandler;
        // Upcasts to the root events type because that is the base property's declared type.
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
