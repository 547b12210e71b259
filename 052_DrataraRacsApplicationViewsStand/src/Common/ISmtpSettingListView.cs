/*
 * Grid contract for SMTP settings: FillControls receives the array of settings to list, and
 * commands go to EventHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingListView : IListView, ISmtpSettingListViewLocalizableElements
	{
		ISmtpSettingListViewEvents EventHandler { get; set; }

		void FillControls(SmtpSetting[] smtpSettings);
	}
}
