/*
 * Shows SMTP settings as rows of a plain grid: the base class takes the columns as
 * property-and-caption pairs, six of them here, and FillControls hands the settings array straight
 * to its Fill.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The SMTP settings in their plainest form: name, server address, port, user name, SSL, description.</summary>
    public class SmtpSettingListView : PlainEntityListView<SmtpSetting>, ISmtpSettingListView
    {
        public SmtpSettingListView()
            : base("Name", "Name", "ServerAddress", "Server address", "Port", "Port", "UserName", "User name", "SslActivated", "SSL", "Description", "Description")
        {
        }

        /// <summary>
        /// Typed view of the base EventsHandler; the getter yields null when the stored handler
        /// does not implement ISmtpSettingListViewEvents.
        /// </summary>
        public ISmtpSettingListViewEvents EventHandler
        {
            get => EventsHandler as ISmtpSettingListViewEvents;
            set => EventsHandler = value;
        }

        /// <summary>
        /// These captions are only stored; nothing in this class reads them.
        /// </summary>
        public string GridColumnAdressCaption { get; set; }
        public string GridColumnUserNameCaption { get; set; }
        public string GridColumnPasswordCaption { get; set; }
        public string GridColumnPortCaption { get; set; }
        public string GridColumnSslActivatedCaption { get; set; }

        public void FillControls(SmtpSetting[] smtpSettings)
        {
            Fill(smtpSettings);
        }
    }
}
