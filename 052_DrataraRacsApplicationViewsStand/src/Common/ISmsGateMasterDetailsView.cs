/*
 * Combined list-and-details screen for SMS gates that adds an events handler and a provider list
 * fill to the base master-details contract.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateMasterDetailsView : IMasterDetailsView, ISmsGateMasterDetailsViewLocalizableElements
	{
		ISmsGateMasterDetailsViewEvents EventsHandler { get; set; }

		void FillSmsGateProviders(IList<ListItem> providers);
	}
}
