/*
 * Adds an SMTP settings test command to the base list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingListViewEvents : IListViewEvents
	{
		#region Test smtp settings
		void OnTestCommand();
		#endregion
	}
}
