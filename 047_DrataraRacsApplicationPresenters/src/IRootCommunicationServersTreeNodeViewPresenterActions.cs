/*
 * Adds four members to the root actions: a synchronization dialog that returns its result, a
 * firmware update dialog, a child node count and a bool check for initialized controllers.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Racs.Application.Presenters.StandardView.Common;

	public interface IRootCommunicationServersTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
	{
		ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();

		void ShowUpdateFirmwareDialogView();

		int GetChildNodesCount();

		bool HasAnyInitializedController();
	}
}
