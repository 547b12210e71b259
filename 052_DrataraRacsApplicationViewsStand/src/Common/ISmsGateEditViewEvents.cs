/*
 * Edit-view events for an SMS gate, matching the add view's set: a gate test, a provider change
 * and a test SMS send.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmsGateEditViewEvents : IEditViewEvents
	{
		/// <summary>
		/// Test SMS gate
		/// </summary>
		void OnTestCommand();

		void OnProviderChanged();

		void OnSendSmsTestCommand();
	}
}
