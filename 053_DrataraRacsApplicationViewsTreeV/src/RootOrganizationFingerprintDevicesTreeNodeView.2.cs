/*
 * Root tree node view for organization fingerprint devices. It keeps the events handler in the
 * base root property, exposes it under its own events type, and forwards the
 * assign-fingerprint-devices command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;

namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootOrganizationFingerprintDevicesTreeNodeView" />
	public class RootOrganizationFingerprintDevicesTreeNodeView : RootTreeNodeView, IRootOrganizationFingerprintDevicesTreeNodeView {

		/// <inheritdoc />
		public RootOrganizationFingerprintDevicesTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootOrganizationFingerprintDevicesTreeNodeView

		public new IRootOrganizationFingerprintDevicesTreeNodeViewEvents EventsHandler {
			get {
				// Null passes through the cast unchanged, while an incompatible handler throws
				// InvalidCastException.
				return (IRootOrganizationFingerprintDevicesTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// Storing through the base keeps this typed property and the inherited one
				// pointing at one handler.
				base.EventsHandler = (IRootTreeNodeViewEvents)value;
			}
		}

		public void OnAssignFingerprintDevicesCommand() {
			// Invokes the handler only if one is assigned; otherwise the method returns with no
			// effect.
			EventsHandler?.OnAssignFingerprintDevicesCommand();
		}

		#endregion

	}
}
