// The plainest working form of the KONE time zone master-details view, which no file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The KONE time zones document: their list above the focused one's details.
    /// </summary>
    public class KoneTimeZoneMasterDetailsView : ComposedMasterDetailsView, IKoneTimeZoneMasterDetailsView
    {
        public KoneTimeZoneMasterDetailsView()
            : base(new KoneTimeZoneListView(), new KoneTimeZoneDetailsView())
        {
        }

        public new IKoneTimeZoneMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IKoneTimeZoneMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
