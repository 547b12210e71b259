using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The elevator lifts document: their list above the focused one's details.
    /// </summary>
    public class ElevatorLiftMasterDetailsView : ComposedMasterDetailsView, IElevatorLiftMasterDetailsView
    {
        public ElevatorLiftMasterDetailsView()
            : base(new ElevatorLiftListView(), new ElevatorLiftDetailsView())
        {
        }

        public new IElevatorLiftMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IElevatorLiftMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
