namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Racs.Application.Views.TreeView;

	/// <summary>
	/// Declares an alarm system objects presenter whose View is narrowed again, to the zones view
	/// type.
	/// </summary>
	public interface IRootAlarmSystemZonesTreeNodeViewPresenter : IRootAlarmSystemObjectsTreeNodeViewPresenter
	{
		new IRootAlarmSystemZonesTreeNodeView View { get; set; }
	}
}
