using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The elevator system factor type mappings document: their list above the focused one's details.
    /// </summary>
    public class ElevatorSystemFactorTypeMappingMasterDetailsView : ComposedMasterDetailsView, IElevatorSystemFactorTypeMappingMasterDetailsView
    {
        public ElevatorSystemFactorTypeMappingMasterDetailsView()
            : base(new ElevatorSystemFactorTypeMappingListView(), new ElevatorSystemFactorTypeMappingDetailsView())
        {
        }

        public new IElevatorSystemFactorTypeMappingMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IElevatorSystemFactorTypeMappingMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
