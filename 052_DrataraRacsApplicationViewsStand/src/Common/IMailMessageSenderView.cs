/*
 * Add-view contract for sending a mail message: FillControls gives the view a default address and
 * the available SMTP settings, and the chosen SMTP id and address can be read and written.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IMailMessageSenderView : IAddView, IMailMessageSenderViewLocalizableElements
	{
		IMailMessageSenderViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Nullable, so the view can report that no SMTP setting is chosen.
        /// </summary>
        int? SmtpId { get; set; }
        string Address { get; set; }

        void FillControls(string address, IList<SmtpSetting> smtpSettings);

	}
}
