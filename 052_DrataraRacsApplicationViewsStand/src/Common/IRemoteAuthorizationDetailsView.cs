/*
 * Details-view contract for a remote authorization request: FillControls shows a
 * RemoteAuthorizationViewData object, and FillStatuses supplies the status list items as ListItem
 * entries.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationDetailsView: IDetailsView, IRemoteAuthorizationDetailsViewLocalizableElements
	{
		IRemoteAuthorizationDetailsViewEvents EventsHandler { get; set; }

		void FillControls(RemoteAuthorizationViewData viewData);
		void FillStatuses(IList<ListItem> statuses);
	}
}
