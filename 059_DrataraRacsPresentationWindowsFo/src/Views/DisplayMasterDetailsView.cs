using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The displays document: their list above the focused one's details.
    /// </summary>
    public class DisplayMasterDetailsView : ComposedMasterDetailsView, IDisplayMasterDetailsView
    {
        public DisplayMasterDetailsView()
            : base(new DisplayListView(), new DisplayDetailsView())
        {
        }

        public new IDisplayMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDisplayMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabLinesText { set { } }
    }
}
