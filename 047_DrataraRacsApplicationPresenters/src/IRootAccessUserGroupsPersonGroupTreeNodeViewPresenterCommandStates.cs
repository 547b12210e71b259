/*
 * Adds a single CommandState property for the person online creation wizard, with both getter and
 * setter.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Commands;
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
	{
		CommandState ShowPersonOnlineCreationWizardCommandState { get; set; }
	}
}
