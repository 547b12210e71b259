/*
 * Tree view contract that combines ITreeView with set-only popup menu captions, a typed events
 * handler and node focusing chosen by a System.Type.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAttendanceZoneTreeView : ITreeView, IAttendanceZoneTreeViewLocalizableElements
	{
		IAttendanceZoneTreeViewEvents EventsHandler{ get; set; }

		void FocusAndExpandNodeOfSpecificType(System.Type viewType);
	}
}
