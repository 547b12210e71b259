/*
 * Shared edit-view contract that the input, output and zone edit views inherit. It holds the
 * handler, exposes the entered name and description, and disposes the attendance-zone selector.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IFireProtectionSystemObjectEditView : IEditView, IFireProtectionSystemObjectEditViewLocalizableElements
	{
		IFireProtectionSystemObjectEditViewEvents EventsHandler { get; set; }
		string ObjectName { get; }
		string Description { get; }
		void AttendanceZoneSelectorDispose();
	}
}
