/*
 * Root tree node view for credential data inputs with no commands of its own; it only reads the
 * base handler as its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public class RootCredentialDataInputsTreeNodeView : RootTreeNodeView, IRootCredentialDataInputsTreeNodeView, IRootCredentialDataInputsTreeNodeViewEvents
	{
		public RootCredentialDataInputsTreeNodeView(ITreeView treeView) : base(treeView) { }

		public IRootCredentialDataInputsTreeNodeViewEvents EventsHandler
		{
			get
			{
				return (IRootCredentialDataInputsTreeNodeViewEvents)base.EventsHandler;
			}

			set
			{
				// A null value passes through the cast unchanged, so the handler can be cleared.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}
	}
}
