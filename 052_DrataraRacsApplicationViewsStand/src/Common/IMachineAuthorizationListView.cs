/*
 * Contract for a list screen of machine authorization requests: the caller sets an events handler
 * and supplies a data mapper and a list of requests, then reads back the chosen time range type
 * and the optional start and end dates.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IMachineAuthorizationListView: IListView, IMachineAuthorizationListViewLocalizableElements
	{
		IMachineAuthorizationListViewEvents EventsHandler { get; set; }

		void FillDataMapper(IRemoteAuthorizationViewDataMapper mapper);
		void FillRequests(IList<RemoteAuthorizationRequest> remoteAuthorizationRequests);

		EventLogFilterTimeRangeType TimeRangeType { get; }
		DateTime? StartDate { get; }
		DateTime? EndDate { get; }
	}
}
