/*
 * Adds a single command to the standard master-details events for the input screen.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// MasterDetailsView events/commands interface.
	/// </summary>
	public interface IInputMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}
}
