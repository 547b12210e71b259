using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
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
    /// the access point and time of the newest event log entry naming each user at an access point, with the live
    /// preview of that point's cameras and the recording of the passage (a link on the point that keeps its event).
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
                    AccessPointName = entry == null ? null : points.GetListItemById(entry.AccessPointID.Value)?.Name,
                    IsCctvPreviewAvailable = entry != null && PointLinks(entry).Any(),
                    IsCctvPlaybackAvailable = entry != null && RecordingLinks(entry).Any()
                });
            }
            DialogView.FillControls(rows);
            return true;
        }

        /// <summary>The video links on the access point of the entry.</summary>
        private IEnumerable<VideoLink> PointLinks(EventLogEntry entry) =>
            ObjectVideoLinks.Of(Services, (short)RacsSystemObjectCodes.AccessPoint).Where(l => l.ObjectID == entry.AccessPointID);

        /// <summary>Those that keep the entry's event, as the event log's video links tab reads an entry's links.</summary>
        private IEnumerable<VideoLink> RecordingLinks(EventLogEntry entry) => PointLinks(entry)
            .Where(l => Services.Data<IEventLogProxyService>().GetAllEventsAssignedToSpecifiedVideoLink(l.ID).Any(e => e.ID == entry.EventID));

        /// <summary>The last passage of the focused user.</summary>
        private EventLogEntry FocusedEntry()
        {
            var row = DialogView.FocusedRow;
            return row == null ? null : Services.Data<IEventLogProxyService>().GetLastAccessPointEntry(row.UserID);
        }

        /// <summary>The live previews of the cameras on the access point where the focused user was last seen.</summary>
        public void OnShowCctvPreview()
        {
            var entry = FocusedEntry();
            if (entry != null)
            {
                ObjectVideoLinks.ShowPreviews(Services, (short)RacsSystemObjectCodes.AccessPoint, entry.AccessPointID.Value, View);
            }
        }

        /// <summary>The recording of the focused user's last passage, around its time.</summary>
        public void OnShowCctvPlayback()
        {
            var entry = FocusedEntry();
            var link = entry == null ? null : RecordingLinks(entry).FirstOrDefault();
            if (link != null)
            {
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVideoPlayerViewPresenter>()
                    .ShowView(ShowMode.Modal, new CctvLinkMediaViewParameters(link.ID, entry.LoggedOn), View);
            }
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
