/*
 * Root node view for credential data inputs. It only narrows the base events handler to the
 * matching events type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootCredentialDataInputsTreeNodeView : RootTreeNodeView, IRootCredentialDataInputsTreeNodeView
{
    public RootCredentialDataInputsTreeNodeView(ITreeView treeView)
		: base(treeView)
	{
	}

	/// <summary>
	/// The cast throws InvalidCastException for a non-null handler of another type.
	/// </summary>
	public new IRootCredentialDataInputsTreeNodeViewEvents EventsHandler
	{
		get { return (IRootCredentialDataInputsTreeNodeViewEvents) base.EventsHandler; }
		set { base.EventsHandler = value; }
	}
}
