/*
 * Root tree node view that receives an assign-communication-servers command and forwards it to its
 * events handler. The handler is stored in RootTreeNodeView and retyped here to this node's events
 * interface.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationCommunicationServersTreeNodeView : RootTreeNodeView,
                                                                IRootOrganizationCommunicationServersTreeNodeView
{
    #region Constructors

    public RootOrganizationCommunicationServersTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Both accessors use the base property. The getter's cast yields null when no handler is set,
    /// and it throws if the stored handler lacks this interface.
    /// </summary>
    public new IRootOrganizationCommunicationServersTreeNodeViewEvents? EventsHandler
    {
        get => (IRootOrganizationCommunicationServersTreeNodeViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
    #region Public methods

    public void OnAssignAccessCommunicationServersCommand()
    {
        // The null-conditional call drops the command silently when no handler has been set,
        // instead of throwing NullReferenceException.
        EventsHandler?.OnAssignAccessCommunicationServersCommand();
    }

    #endregion
}
