/*
 * Root tree node view that forwards its assign-controllers command to an events handler. The
 * handler is held by RootTreeNodeView and retyped here to this node's own events interface.
 */
#region Using Directives

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

#endregion

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationControllersTreeNodeView : RootTreeNodeView, IRootOrganizationControllersTreeNodeView
{
    #region Constructors

    public RootOrganizationControllersTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// The setter stores into the base handler, and the getter casts it back. A handler set through
    /// the base type with another interface throws on read.
    /// </summary>
    public new IRootOrganizationControllersTreeNodeViewEvents? EventsHandler
    {
        get => (IRootOrganizationControllersTreeNodeViewEvents?)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    #endregion
    #region Public methods

    public void OnAssignAccessControllersCommand()
    {
        // Does nothing when the handler is null. Otherwise the command is passed on unchanged, so
        // the handler decides what assigning controllers means.
        EventsHandler?.OnAssignAccessControllersCommand();
    }

    #endregion
}
