using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A communication server's processes: their list above the focused one's details and its log.
    /// </summary>
    public class CommunicationServerProcessMasterDetailsView : ComposedMasterDetailsView, ICommunicationServerProcessMasterDetailsView
    {
        public CommunicationServerProcessMasterDetailsView()
            : base(new CommunicationServerProcessListView(), new CommunicationServerProcessDetailsView(), new CommunicationServerProcessLogListView())
        {
        }

        public new ICommunicationServerProcessMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICommunicationServerProcessMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of the process log tab.</summary>
        public string TabProcessLogsText { set => TabGroup.TabPages[1].Text = value; }
    }
}
