/*
 * Master-details screen for operator activity logs that adds only its own events handler and
 * header texts to the standard master-details contract.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOperatorActivityLogMasterDetailsView: IMasterDetailsView, IOperatorActivityLogMasterDetailsViewLocalizableElements
    {
		IOperatorActivityLogMasterDetailsViewEvents EventsHandler
		{
			get;
			set;
		}

    }
}
