/*
 * Alarm system zones tree node view that narrows the handler inherited from the alarm system
 * objects node to the zones events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.WindowsForms.Common.Menu;
using Dratara.Racs.Application.Views.TreeView.Common.Events;


namespace Dratara.Racs.Application.Views.TreeView {
	/// <inheritdoc cref="IRootAlarmSystemZonesTreeNodeView" />
	public class RootAlarmSystemZonesTreeNodeView : RootAlarmSystemObjectsTreeNodeView, IRootAlarmSystemZonesTreeNodeView {

		/// <inheritdoc />
		public RootAlarmSystemZonesTreeNodeView(ITreeView treeView)
			: base(treeView) {
		}


		#region Implementation of IRootAlarmSystemZonesTreeNodeView

		/// <inheritdoc />
		public new IRootAlarmSystemZonesTreeNodeViewEvents EventsHandler {
			get {
				// This read goes through the parent's getter and then casts to the zones type. A
				// handler missing the zones interface throws InvalidCastException.
				return (IRootAlarmSystemZonesTreeNodeViewEvents)base.EventsHandler;
			}
			set {
				// The parent setter receives the value and performs the final cast to the root
				// events type for storage.
				base.EventsHandler = value;
			}
		}

		#endregion

	}
}
