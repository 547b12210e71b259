/*
 * Extends the root tree node actions with one parameterless wizard call that returns a bool.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
	{
		bool ShowModalPersonOnlineCreationWizard();
	}
}
