/*
 * Adds two calendar states typed as IRootCalendarsTreeNodeViewState; unlike the other state
 * properties in this document, both have setters.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootCalendarsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
	{
		IRootCalendarsTreeNodeViewState StateSelectingCalendar { get; set; }

		IRootCalendarsTreeNodeViewState StateCopyingCalendar { get; set; }
	}
}
