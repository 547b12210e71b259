/*
 * Builds the directory service terminals document from a terminal list, the focused terminal's
 * details and its containers list. The presenter can rename the second tab through
 * TabContainersText.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The directory service terminals document: their list above the focused one's details and containers.
    /// </summary>
    public class DirectoryServiceVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IDirectoryServiceVirtualTerminalMasterDetailsView
    {
        public DirectoryServiceVirtualTerminalMasterDetailsView()
            : base(new DirectoryServiceVirtualTerminalListView(), new DirectoryServiceVirtualTerminalDetailsView(), new DirectoryServiceVirtualTerminalContainerListView())
        {
        }

        public new IDirectoryServiceVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDirectoryServiceVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Renames the tab at index 1, the second tab of TabGroup.
        /// </summary>
        public string TabContainersText { set { TabGroup.TabPages[1].Text = value; } }
    }
}
