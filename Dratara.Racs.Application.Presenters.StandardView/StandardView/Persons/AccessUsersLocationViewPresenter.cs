using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Base of the dialogs that show where the access users AccessUsersLocationViewParameters.UsersIds were last seen:
    /// the access point and time of the newest event log entry naming each user at an access point.
    /// </summary>
    public abstract class AccessUsersLocationViewPresenter : DialogViewPresenter<IAccessUsersLocationView>, IAccessUsersLocationViewEvents
    {
        protected AccessUsersLocationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The name of the user of that ID, or null when there is none.</summary>
        protected abstract string UserName(int userId);

        protected override bool FillView()
        {
            var ids = (ViewParameters as AccessUsersLocationViewParameters)?.UsersIds ?? new int[0];
            var eventLog = Services.Data<IEventLogProxyService>();
            var points = Services.Data<IAccessPointProxyService>();
            var rows = new List<AccessUserLocationViewData>();
            foreach (var id in ids)
            {
                var name = UserName(id);
                if (name == null)
                {
                    continue;
                }
                var entry = eventLog.GetLastAccessPointEntry(id);
                rows.Add(new AccessUserLocationViewData
                {
                    UserID = id,
                    UserName = name,
                    LoggedOn = entry?.LoggedOn,
                    AccessPointName = entry == null ? null : points.GetListItemById(entry.AccessPointID.Value)?.Name
                });
            }
            DialogView.FillControls(rows);
            return true;
        }

        public void OnShowCctvPreview()
        {
        }

        public void OnShowCctvPlayback()
        {
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        /// <summary>The dialog stores nothing: OK ends it as close does.</summary>
        protected override object Save()
        {
            return CanceledDialogResult;
        }

        protected override object SuccessDialogResult => CanceledDialogResult;

        protected override object ErrorDialogResult => CanceledDialogResult;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
