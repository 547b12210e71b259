/*
 * Lists remote authorization requests and lets the operator answer them. GetEntities reads every
 * request from the service and narrows the set in memory by mode, date range and watched access
 * points. FillControls reloads the view data cache and fills the points, statuses and rows. Answer
 * writes the decision through the service, then updates the row and the details pane.
 */
using Dratara.Application.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The remote authorization requests of the watched access points: those waiting for an answer (monitoring), or
    /// the answered ones of the chosen time range (history); the operator grants or denies the focused one. Every
    /// access point is offered to watch (no member of a point says that it asks for remote authorization).
    /// </summary>
    [ViewPresenter]
    public class RemoteAuthorizationListViewPresenter : EntityListViewPresenter<IRemoteAuthorizationListView, RemoteAuthorizationRequest>,
        IRemoteAuthorizationListViewEvents
    {
        /// <summary>
        /// Stays false until the first FillControls. Before that the view holds no access points,
        /// so GetEntities does not filter by them.
        /// </summary>
        private bool _pointsFilled;

        public RemoteAuthorizationListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.RemoteAuthorization;

        /// <summary>A request is answered, not edited or deleted: Edit and Delete are not offered, also on the details pane.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Delete || command.CommandCode == CommandCodes.Edit ? CommandState.Hidden : base.GetCommandState(command);

        /// <summary>
        /// Builds a new list on each read, with one item per enum value whose ID and Value are both
        /// the numeric status; e.g. a status of value 2 gives ID 2 and Value "2".
        /// </summary>
        internal static IList<ListItem> Statuses
        {
            get
            {
                return Enum.GetValues(typeof(RemoteAuthorizationRequestStatus)).Cast<RemoteAuthorizationRequestStatus>()
                    .Select(s => new ListItem { ID = (int)s, Name = s.GetName(), Value = ((int)s).ToString() }).ToList();
            }
        }

        /// <summary>
        /// Gives monitoring unless the view parameters are
        /// RemoteAuthorizationMasterDetailsViewParameters set to History. Null or other parameters
        /// also give monitoring.
        /// </summary>
        private bool IsHistory
        {
            get { return (ViewParameters as RemoteAuthorizationMasterDetailsViewParameters)?.ViewMode == RemoteAuthorizationMasterDetailsViewMode.History; }
        }

        private IRemoteAuthorizationProxyService Service
        {
            get { return GetProxyService<IRemoteAuthorizationProxyService>(); }
        }

        public override void OnLoaded()
        {
            // The view is switched to history mode before base.OnLoaded runs.
            if (IsHistory)
            {
                ListView.CustomizeToHistoryViewMode();
            }
            base.OnLoaded();
        }

        protected override IEnumerable<RemoteAuthorizationRequest> GetEntities()
        {
            // Keeps a request when its pending state differs from the history flag. Monitoring
            // therefore keeps Pending requests, and history keeps every other status.
            var requests = Service.GetAll().Where(r => IsHistory != (r.Status == RemoteAuthorizationRequestStatus.Pending));
            if (IsHistory)
            {
                // A null bound leaves that side open; both bounds are inclusive.
                requests = requests.Where(r => (ListView.StartDate == null || r.Timestamp >= ListView.StartDate)
                                               && (ListView.EndDate == null || r.Timestamp <= ListView.EndDate));
            }
            if (_pointsFilled)
            {
                var pointIds = ListView.SelectedAccessPointIds;
                requests = requests.Where(r => pointIds.Contains(r.LocationID));
            }
            // Oldest request first.
            return requests.OrderBy(r => r.Timestamp);
        }

        protected override RemoteAuthorizationRequest GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(RemoteAuthorizationRequest[] entities)
        {
            var cache = GetProxyService<IRemoteAuthorizationViewDataCache>();
            // The cache is reloaded before its Points are read, so each fill sees the current
            // access points.
            cache.ReloadData();
            ListView.FillDataMapper(GetProxyService<IRemoteAuthorizationViewDataMapper>());
            ListView.FillStatuses(Statuses);
            // The second argument lists every point's ID, so each fill hands the view all points
            // again.
            ListView.FillPoints(cache.Points, cache.Points.Select(p => p.ID).ToList());
            _pointsFilled = true;
            ListView.FillRequests(entities.ToList());
        }

        /// <summary>The focused request gets the answer, given by the operator logged in now.</summary>
        private void Answer(RemoteAuthorizationRequestStatus status)
        {
            // Nothing happens when no row is focused.
            var request = ListView.SelectedRequest;
            if (request == null)
            {
                return;
            }
            ListView.HideSelectedRowEditor();
            // The request is read twice from the service: one copy is kept as read for Update, and
            // the other gets the answer.
            var original = Service.GetById(request.ID);
            var answered = Service.GetById(request.ID);
            answered.Status = status;
            answered.RespondedAt = DateTime.Now;
            // RespondedBy stays null when no operator is logged in; RespondedAt is local time.
            answered.RespondedBy = CurrentOperator?.ID;
            // The comment comes from the focused row object, not from the service copy.
            answered.Comment = request.Comment;
            this.SetUpdatedBy(answered);
            // Passes false as the third argument, the place where the edit presenters pass
            // clientWins.
            Service.Update(original, answered, false);
            ListView.UpdateRow(answered);
            // the details of the focused row show the answer
            OnSelectedRowChanged();
        }

        public void OnGrantCommand()
        {
            Answer(RemoteAuthorizationRequestStatus.AuthorizationPermitted);
        }

        public void OnDenyCommand()
        {
            Answer(RemoteAuthorizationRequestStatus.AuthorizationForbidden);
        }

        /// <summary>The channels of the video links on the focused request's access point, live.</summary>
        public void OnShowCameraPreviewCommand()
        {
            var request = ListView.SelectedRequest;
            if (request != null)
            {
                // The request's LocationID is used as the access point id.
                ObjectVideoLinks.ShowPreviews(Services, (short)RacsSystemObjectCodes.AccessPoint, request.LocationID, View);
            }
        }

        public void OnClearRequestsCommand()
        {
            // Clears the rows in the view only; the service is not called.
            ListView.ClearRequests();
        }

        public void OnMonitoredAccessPointsChanged()
        {
            // Reloads, so GetEntities applies the new SelectedAccessPointIds.
            RefreshView();
        }
    }
}
