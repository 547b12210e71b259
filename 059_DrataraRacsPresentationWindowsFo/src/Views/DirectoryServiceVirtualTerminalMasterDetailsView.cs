using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The directory service terminals document: their list above the focused one's details.
    /// </summary>
    public class DirectoryServiceVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IDirectoryServiceVirtualTerminalMasterDetailsView
    {
        public DirectoryServiceVirtualTerminalMasterDetailsView()
            : base(new DirectoryServiceVirtualTerminalListView(), new DirectoryServiceVirtualTerminalDetailsView())
        {
        }

        public new IDirectoryServiceVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDirectoryServiceVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabContainersText { set { } }
    }
}
