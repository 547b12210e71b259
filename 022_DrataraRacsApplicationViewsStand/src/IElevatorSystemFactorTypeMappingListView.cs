/*
 * List view for elevator system factor type mappings. The presenter fills the grid from an array
 * of mappings plus lists of complete-order items and factor types, and can show or hide the
 * virtual controller column.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IElevatorSystemFactorTypeMappingListView : IListView, IElevatorSystemFactorTypeMappingListViewLocalizableElements
    {
        new IElevatorSystemFactorTypeMappingListViewEvents EventsHandler { get; set; }
        void FillControls(ElevatorSystemFactorTypeMapping[] elevatorSystemFactorTypeMappingCollection);
        void FillFactorLengthCompleteOrder(IList<ListItem> factorValueCompleteOrder);
        void FillFactorTypes(IList<ElevatorSystemFactorType> elevatorSystemFactorTypes);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }
}
