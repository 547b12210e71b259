using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The elevator system factor type mappings document: their list above the focused one's details. The view
    /// factory makes it for the port and the KONE mappings documents alike.
    /// </summary>
    public class ElevatorSystemFactorTypeMappingMasterDetailsView : ComposedMasterDetailsView, IElevatorSystemFactorTypeMappingMasterDetailsView,
        IPortSystemFactorTypeMappingMasterDetailsView, IKoneSystemFactorTypeMappingMasterDetailsView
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

        /// <summary>The media definitions have no members and the details view takes none: there is nothing to show of them.</summary>
        public void FillKoneSystemFactorType(IList<KoneMediaDefinition> koneMediaDefinitions)
        {
        }
    }
}
