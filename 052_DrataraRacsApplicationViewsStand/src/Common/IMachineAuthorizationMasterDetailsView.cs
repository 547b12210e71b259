/*
 * Machine authorization master-details screen contract: the base master-details view, its header
 * captions and an events handler that can be set and read.
 */
using Dratara.Application.Views.StandardView.Core;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IMachineAuthorizationMasterDetailsView: IMasterDetailsView, IMachineAuthorizationMasterDetailsViewLocalizableElements
	{
		IMachineAuthorizationMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
