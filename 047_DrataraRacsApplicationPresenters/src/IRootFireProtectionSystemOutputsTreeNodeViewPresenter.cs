/*
 * Declares a fire protection objects presenter whose View is narrowed again, to the outputs view
 * type.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootFireProtectionSystemOutputsTreeNodeViewPresenter : IRootFireProtectionSystemObjectsTreeNodeViewPresenter
	{
		new IRootFireProtectionSystemOutputsTreeNodeView View { get; set; }
	}
}
