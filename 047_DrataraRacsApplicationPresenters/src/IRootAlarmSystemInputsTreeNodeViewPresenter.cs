/*
 * Declares an alarm system objects presenter whose View is narrowed again, to the inputs view
 * type.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAlarmSystemInputsTreeNodeViewPresenter : IRootAlarmSystemObjectsTreeNodeViewPresenter
	{
		new IRootAlarmSystemInputsTreeNodeView View { get; set; }
	}
}
