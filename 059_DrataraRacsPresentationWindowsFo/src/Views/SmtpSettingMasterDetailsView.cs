using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The SMTP settings document: their list above the focused one's details.
    /// </summary>
    public class SmtpSettingMasterDetailsView : ComposedMasterDetailsView, ISmtpSettingMasterDetailsView
    {
        public SmtpSettingMasterDetailsView()
            : base(new SmtpSettingListView(), new SmtpSettingDetailsView())
        {
        }

        public new ISmtpSettingMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ISmtpSettingMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
