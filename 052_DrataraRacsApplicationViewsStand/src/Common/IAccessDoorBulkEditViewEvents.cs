/*
 * Adds an OnTestCommand callback to the base edit-view events for door bulk editing.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorBulkEditViewEvents : IEditViewEvents
	{
		void OnTestCommand();
	}
}
