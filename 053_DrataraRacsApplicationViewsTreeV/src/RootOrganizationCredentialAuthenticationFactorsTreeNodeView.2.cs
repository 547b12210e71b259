/*
 * Root tree node view for organization credential authentication factors. It stores the events
 * handler through the base root property, exposes it under its own events type, and forwards the
 * assign-access-credential-authentication-factors command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootOrganizationCredentialAuthenticationFactorsTreeNodeView" />
	public class RootOrganizationCredentialAuthenticationFactorsTreeNodeView : RootTreeNodeView, IRootOrganizationCredentialAuthenticationFactorsTreeNodeView {

		/// <inheritdoc />
		public RootOrganizationCredentialAuthenticationFactorsTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}

		#region Implementation of IRootOrganizationCredentialAuthenticationFactorsTreeNodeView

		public new IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents EventsHandler {
			get {
				// Returns null when no handler is set, and throws InvalidCastException if the
				// stored handler is of a type without this interface.
				return (IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The value is narrowed to the root events type for storage in the base.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAssignAccessCredentialAuthenticationFactorsCommand() {
			// The null-conditional call means an unassigned handler leaves the command without
			// effect rather than throwing.
			EventsHandler?.OnAssignAccessCredentialAuthenticationFactorsCommand();
		}

		#endregion

	}
}
