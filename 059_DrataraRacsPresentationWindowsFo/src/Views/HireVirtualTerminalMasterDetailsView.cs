using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The hire terminals document: their list above the focused one's details.
    /// </summary>
    public class HireVirtualTerminalMasterDetailsView : ComposedMasterDetailsView, IHireVirtualTerminalMasterDetailsView
    {
        public HireVirtualTerminalMasterDetailsView()
            : base(new HireVirtualTerminalListView(), new HireVirtualTerminalDetailsView())
        {
        }

        public new IHireVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IHireVirtualTerminalMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabInputsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabFunctionKeysText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOutputsText { set { } }
    }
}
