/*
 * Tree node state for the Zsrk virtual controller view. It extends the base state with the
 * export-waiting-events command from IZsrkVirtualControllerTreeNodeViewEvents.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
	public class ZsrkVirtualControllerTreeNodeViewState : TreeNodeViewState, IZsrkVirtualControllerTreeNodeViewEvents
	{
		public ZsrkVirtualControllerTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
			: base(controllerFSM, actions, commandStates)
		{
		}

		#region IZsrkVirtualControllerTreeNodeViewEvents Members

		/// <summary>
		/// This state refuses the command through the base helper and does no export work.
		/// </summary>
		public void OnExportWaitingEventsCommand()
		{ ThrowInvalidOperationException(); }

		#endregion
	}
}
