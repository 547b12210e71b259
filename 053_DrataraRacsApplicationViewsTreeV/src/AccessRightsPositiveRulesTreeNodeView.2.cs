/*
 * Root tree node view for the list of positive access rules, with a typed event handler over the
 * root base class.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessRightsPositiveRulesTreeNodeView :
    RootTreeNodeView,
    IAccessRightsPositiveRulesTreeNodeView,
    IAccessRightsPositiveRulesTreeNodeViewEvents
{
    public AccessRightsPositiveRulesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IAccessRightsPositiveRulesTreeNodeViewEvents EventsHandler
    {
        // A handler set through the base as another type throws InvalidCastException here.
        get => (IAccessRightsPositiveRulesTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
