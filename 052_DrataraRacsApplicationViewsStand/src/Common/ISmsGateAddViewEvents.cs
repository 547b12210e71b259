/*
 * Add-view events for an SMS gate: a gate test, a provider change notification and a test SMS
 * send.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateAddViewEvents : IAddViewEvents
	{
		/// <summary>
		/// Test SMS gate
		/// </summary>
		void OnTestCommand();

		void OnProviderChanged();

		void OnSendSmsTestCommand();
	}
}
