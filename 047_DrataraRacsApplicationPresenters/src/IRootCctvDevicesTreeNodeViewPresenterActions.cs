/*
 * Adds one parameterless synchronization dialog call, which returns nothing, to the root actions.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootCctvDevicesTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
	{
		void ShowConfigurationSynchronizationDialogView();
	}
}
