using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the person wizard in that mode, on the person UserId and the group GroupId when given.
    /// </summary>
    public class AccessUserPersonOnlineManagementWizardViewParameters : BaseViewParameters
    {
        public AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode viewMode, int? userId = null, int? groupId = null)
        {
            ViewMode = viewMode;
            UserId = userId;
            GroupId = groupId;
        }

        public AccessUserPersonOnlineManagementWizardMode ViewMode { get; }

        public int? UserId { get; }

        public int? GroupId { get; }
    }
}
