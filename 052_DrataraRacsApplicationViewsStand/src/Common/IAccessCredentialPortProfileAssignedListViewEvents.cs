/*
 * Adds test, enable and disable commands to the base assigned-list callbacks for credential port
 * profiles.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialPortProfileAssignedListViewEvents : IAssignedListViewEvents
	{
		void OnTestCommand();
		void OnEnableCommand();
		void OnDisableCommand();
	}
}
