using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The formats of the time attendance entries: their list above the focused one's details.
    /// </summary>
    public class TaEntryFormatMasterDetailsView : ComposedMasterDetailsView, ITaEntryFormatMasterDetailsView
    {
        public TaEntryFormatMasterDetailsView()
            : base(new TaEntryFormatListView(), new TaEntryFormatDetailsView())
        {
        }

        public new ITaEntryFormatMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ITaEntryFormatMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
