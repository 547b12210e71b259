/*
 * Converts one RemoteAuthorizationRequest into the RemoteAuthorizationViewData object that the
 * views display.
 */
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationViewDataMapper
	{
		RemoteAuthorizationViewData Map(RemoteAuthorizationRequest request);
	}
}
