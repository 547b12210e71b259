/*
 * Details view for an elevator system factor type mapping. FillControls shows one mapping, and the
 * four list fills supply the virtual controllers, authentication factor types, elevator system
 * factor types and complete-order items. Unlike the add and edit views, it exposes no getters for
 * field values.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IElevatorSystemFactorTypeMappingDetailsView : IDetailsView, IElevatorSystemFactorTypeMappingDetailsViewLocalizableElements
    {
        new IElevatorSystemFactorTypeMappingDetailsViewEvents EventsHandler { get; set; }
        void FillControls(ElevatorSystemFactorTypeMapping elevatorSystemFactorTypeMapping);
        void FillVirtualController(IList<VirtualController> virtualControllers);
        void FillCredentialAuthenticationFactorType(IList<CredentialAuthenticationFactorType> credentialAuthenticationFactorTypes);
        void FillElevatorSystemFactorTypes(IList<ElevatorSystemFactorType> elevatorSystemFactorTypes);
        void FillFactorLengthCompleteOrder(IList<ListItem> factorValueCompleteOrder);
    }
}
