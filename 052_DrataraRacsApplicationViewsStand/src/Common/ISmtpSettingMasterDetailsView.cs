/*
 * Combined list-and-details screen for SMTP settings that adds only its own events handler to the
 * base contract.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingMasterDetailsView : IMasterDetailsView, ISmtpSettingMasterDetailsViewLocalizableElements
	{
		ISmtpSettingMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
