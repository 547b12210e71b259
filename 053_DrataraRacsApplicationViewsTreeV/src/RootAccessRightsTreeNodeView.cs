/*
 * Root node view for access rights. It adds nothing beyond a typed view of the base events
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessRightsTreeNodeView : RootTreeNodeView, IRootAccessRightsTreeNodeView
{
    public RootAccessRightsTreeNodeView(ITreeView treeView)
		: base(treeView)
	{
	}

	#region Implementation of IRootAccessRightsTreeNodeView

	/// <summary>
	/// Setter stores into the base property. The getter casts back, throwing InvalidCastException
	/// for a mismatched non-null handler.
	/// </summary>
	public new IRootAccessRightsTreeNodeViewEvents EventsHandler
	{
		get { return (IRootAccessRightsTreeNodeViewEvents) base.EventsHandler; }
		set { base.EventsHandler = value; }
	}

	#endregion
}
