/*
 * Conflict view for SMTP settings under optimistic concurrency: FillControls takes the original,
 * current and stored versions of a setting, and EventsHandler receives its commands.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface ISmtpSettingOptimisticConcurrencyView : IOptimisticConcurrencyView, ISmtpSettingOptimisticConcurrencyViewLocalizableElements
	{
		ISmtpSettingOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(SmtpSetting original, SmtpSetting current, SmtpSetting stored);
	}
}
