/*
 * Root node view for access credentials. It only swaps the base events handler for the
 * credentials-specific events type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessCredentialsTreeNodeView : RootTreeNodeView, IRootAccessCredentialsTreeNodeView
{
    public RootAccessCredentialsTreeNodeView(ITreeView treeView)
		: base(treeView)
	{
	}

	#region Implementation of IRootAccessCredentialsTreeNodeView

	/// <summary>
	/// Casting getter: a non-null handler of the wrong type throws InvalidCastException, and null
	/// stays null.
	/// </summary>
	public new IRootAccessCredentialsTreeNodeViewEvents EventsHandler
	{
		get { return (IRootAccessCredentialsTreeNodeViewEvents) base.EventsHandler; }
		set { base.EventsHandler = value; }
	}

	#endregion
}
