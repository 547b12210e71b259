/*
 * Edit view for an elevator system factor type mapping. FillControls loads the mapping and the
 * four list fills supply its choices, then the presenter reads the edited values through the
 * getters. It has the same getters as the add view but no SetDefaultValues or ShowError.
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
    public interface IElevatorSystemFactorTypeMappingEditView : IEditView, IElevatorSystemFactorTypeMappingEditViewLocalizableElements
    {
        new IElevatorSystemFactorTypeMappingEditViewEvents EventsHandler { get; set; }
        void FillControls(ElevatorSystemFactorTypeMapping elevatorSystemFactorTypeMapping);
        void FillVirtualController(IList<VirtualController> virtualControllers);
        void FillFactorLengthCompleteOrder(IList<ListItem> factorValueCompleteOrder);
        void FillCredentialAuthenticationFactorType(IList<CredentialAuthenticationFactorType> credentialAuthenticationFactorTypes);
        void FillElevatorSystemFactorTypes(IList<ElevatorSystemFactorType> elevatorSystemFactorTypes);

        string Description { get; }
        int VirtualControllerID { get; }
        int CredentialAuthenticationFactorTypeID { get; }
        int ElevatorSystemFactorTypeID { get; }
        bool FixedFactorValueLength { get; }
        byte? FactorValueLength { get; }
        /// <summary>
        /// Nullable like FactorValueLength, so a missing value comes back as null rather than zero.
        /// </summary>
        byte? FactorValueCompleteOrder { get; }
    }
}
