/*
 * Optimistic concurrency view contract for remote authorization requests: FillControls receives
 * three requests labelled original, current and stored. Unlike the product version, it adds no
 * localizable elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationOptimisticConcurrencyView: IOptimisticConcurrencyView
	{
		#region Public properties
		
		IRemoteAuthorizationOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		
		#endregion

		#region Public methods

		void FillControls(RemoteAuthorizationRequest orginal, RemoteAuthorizationRequest current, RemoteAuthorizationRequest stored);
		
		#endregion
	}
}
