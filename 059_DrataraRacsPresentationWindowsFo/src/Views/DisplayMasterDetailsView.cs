/*
 * Builds the displays document from a display list, the focused display's details and its lines
 * list, and lets the presenter rename the second tab.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The displays document: their list above the focused one's details and lines.
    /// </summary>
    public class DisplayMasterDetailsView : ComposedMasterDetailsView, IDisplayMasterDetailsView
    {
        public DisplayMasterDetailsView()
            : base(new DisplayListView(), new DisplayDetailsView(), new DisplayLineListView())
        {
        }

        public new IDisplayMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDisplayMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Renames the tab at index 1, the second tab of TabGroup.
        /// </summary>
        public string TabLinesText { set => TabGroup.TabPages[1].Text = value; }
    }
}
