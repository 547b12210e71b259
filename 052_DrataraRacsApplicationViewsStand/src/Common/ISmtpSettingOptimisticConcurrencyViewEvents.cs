/*
 * Optimistic concurrency view events for SMTP settings, adding a settings test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		/// <summary>
		/// Test smtp setting
		/// </summary>
		void OnTestCommand();
	}
}
