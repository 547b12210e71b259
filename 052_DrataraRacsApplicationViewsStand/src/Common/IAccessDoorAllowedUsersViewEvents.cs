/*
 * Adds callbacks to show the allowed users and to request their report.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorAllowedUsersViewEvents : IAssignViewEvents
	{
		void OnShowAccessDoorAllowedUsersCommand();
		void OnShowReportCommand();
	}
}
