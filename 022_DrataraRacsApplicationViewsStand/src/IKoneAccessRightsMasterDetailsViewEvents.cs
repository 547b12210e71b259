/*
 * Adds a single command to the master-details events for KoneAccessRights.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// MasterDetailsView events/commands interface.
	/// </summary>
	public interface IKoneAccessRightsMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}
}
