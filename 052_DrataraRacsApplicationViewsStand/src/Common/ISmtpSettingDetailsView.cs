/*
 * Details contract for one SMTP setting: FillControls shows the entity, and commands go to
 * EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingDetailsView : IDetailsView, ISmtpSettingDetailsViewLocalizableElements
	{
		ISmtpSettingDetailsViewEvents EventsHandler { get; set; }

		void FillControls(SmtpSetting SmtpSetting);
	}
}
