/*
 * Root tree node view for access point credential data inputs that forwards its assign command to
 * the typed event handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointCredentialDataInputsTreeNodeView :
    RootTreeNodeView,
    IAccessPointCredentialDataInputsTreeNodeView,
    IAccessPointCredentialDataInputsTreeNodeViewEvents
{
    public AccessPointCredentialDataInputsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessPointCredentialDataInputsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessPointCredentialDataInputsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
    /// <summary>
    /// Implements the events interface member by relaying the call to the attached handler; nothing
    /// happens when no handler is attached.
    /// </summary>
    public void OnAssignAccessPointCredentialDataInputsCommand()
    {
        EventsHandler?.OnAssignAccessPointCredentialDataInputsCommand();
    }
}
