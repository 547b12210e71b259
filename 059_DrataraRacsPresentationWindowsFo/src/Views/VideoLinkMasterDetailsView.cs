using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The video links document: their list above the focused one's details and the events that record their video.
    /// </summary>
    public class VideoLinkMasterDetailsView : ComposedMasterDetailsView, IVideoLinkMasterDetailsView
    {
        public VideoLinkMasterDetailsView()
            : base(new VideoLinkListView(),
                  new VideoLinkDetailsView(),
                  new VideoLinkEventAssignedListView())
        {
        }

        public new IVideoLinkMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IVideoLinkMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of the events tab.</summary>
        public string TabEventsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
