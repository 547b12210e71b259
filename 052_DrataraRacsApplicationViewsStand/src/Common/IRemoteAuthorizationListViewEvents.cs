/*
 * Remote authorization list callbacks: test, camera preview, grant, deny, clearing the requests,
 * and a change in the monitored access points.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationListViewEvents : IListViewEvents
	{
		#region Public methods

		void OnTestCommand();
		void OnShowCameraPreviewCommand();

		void OnGrantCommand();
		void OnDenyCommand();

		void OnClearRequestsCommand();
		void OnMonitoredAccessPointsChanged();

		#endregion
	}
}
