/*
 * Adds two commands to the shared assign view events: one to show the allowed users and one to
 * request the report.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserAssetAllowedUsersViewEvents : IAssignViewEvents
    {
        void OnShowAccessUserAssetAllowedUsersCommand();
        void OnShowReportCommand();
    }
}
