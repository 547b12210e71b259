/*
 * Declares a fire protection objects presenter whose View is narrowed again, to the inputs view
 * type.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootFireProtectionSystemInputsTreeNodeViewPresenter : IRootFireProtectionSystemObjectsTreeNodeViewPresenter
	{
		new IRootFireProtectionSystemInputsTreeNodeView View { get; set; }
	}
}
