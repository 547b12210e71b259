/*
 * Root node view for access users. It turns off the generic add command and instead forwards five
 * specific add and wizard commands (group, person, asset, visitor and person-online creation) to a
 * typed events handler. Each forward does nothing when no handler is assigned.
 */
using System;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessUsersTreeNodeView : RootTreeNodeView, IRootAccessUsersTreeNodeView
{
	public RootAccessUsersTreeNodeView(ITreeView treeView) : base(treeView)
	{
	}

	/// <summary>
	/// The generic add always throws NotSupportedException here. Callers must use the specific add
	/// commands below.
	/// </summary>
	public override void OnAddCommand()
	{
		throw new NotSupportedException();
	}

	/// <summary>
	/// The cast throws InvalidCastException if the base holds a non-null handler of another type.
	/// </summary>
	public new IRootAccessUsersTreeNodeViewEvents EventsHandler
	{
		get { return (IRootAccessUsersTreeNodeViewEvents) base.EventsHandler; }
		set { base.EventsHandler = value; }
	}

    /// <summary>
    /// Each forwarding method uses a null-conditional call, so a missing handler makes it a silent
    /// no-op.
    /// </summary>
    public void OnAddNewAccessUserGroupCommand()
    {
	    EventsHandler?.OnAddNewAccessUserGroupCommand();
    }

    public void OnAddNewAccessUserPersonCommand()
    {
	    EventsHandler?.OnAddNewAccessUserPersonCommand();
    }

    public void OnAddNewAccessUserAssetCommand()
    {
	    EventsHandler?.OnAddNewAccessUserAssetCommand();
    }

    public void OnAddNewAccessUserVisitorCommand()
    {
	    EventsHandler?.OnAddNewAccessUserVisitorCommand();
    }

	public void OnShowPersonCreateOnlineWizardCommand()
	{
		EventsHandler?.OnShowPersonCreateOnlineWizardCommand();
	}
}
