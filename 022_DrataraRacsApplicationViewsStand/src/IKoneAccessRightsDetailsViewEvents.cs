/*
 * Adds a single command to the standard details-view events for KoneAccessRights.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// DetailsView events/commands interface.
	/// </summary>
	public interface IKoneAccessRightsDetailsViewEvents : IDetailsViewEvents
	{
		void OnTestCommand();
	}
}
