/*
 * Adds five CommandState properties, each with a getter and a setter, to the root command states.
 * Four are named for adding groups, persons, assets and visitors, and one for the wizard.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Commands;
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootAccessUsersTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
	{
		CommandState AddNewGroupCommandState { get; set; }

		CommandState AddNewPersonCommandState { get; set; }

		CommandState AddNewAssetCommandState { get; set; }

		CommandState AddNewVisitorCommandState { get; set; }

		CommandState ShowPersonOnlineCreationWizardCommandState { get; set; }
	}
}
