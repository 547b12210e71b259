/*
 * List-view contract for remote authorization requests. The caller supplies a data mapper, the
 * requests, the access points that have remote authorization together with the ids to filter by,
 * and the status list items. It can then add or update single rows, or clear them all. The view
 * reports the selected request, the chosen access point ids and the time range filter, and it can
 * switch to a history layout.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationListView: IListView, IRemoteAuthorizationListViewLocalizableElements
	{
		#region Public properties

		IRemoteAuthorizationListViewEvents EventsHandler { get; set; }
		RemoteAuthorizationRequest SelectedRequest { get; }
		IList<int> SelectedAccessPointIds { get; }

		EventLogFilterTimeRangeType TimeRangeType { get; }
		DateTime? StartDate { get; }
		DateTime? EndDate { get; }
		
		
		#endregion

		#region Public methods

		void FillDataMapper(IRemoteAuthorizationViewDataMapper mapper);
		void FillRequests(IList<RemoteAuthorizationRequest> remoteAuthorizationRequests);
		void FillPoints(IList<AccessPoint> accessPointsWithRemoteAuthorization, IList<int> accessPointsIdsForFiltering);
		void FillStatuses(IList<ListItem> statuses);

		void AddRow(RemoteAuthorizationRequest remoteAuthorization);
		void AddRows(IList<RemoteAuthorizationRequest> remoteAuthorizations);
		void UpdateRow(RemoteAuthorizationRequest remoteAuthorizationRequest);

		void ClearRequests();

		void HideSelectedRowEditor();

		void CustomizeToHistoryViewMode();

		void EnableClearButton();
		void DisableClearButton();

		#endregion
	}
}
