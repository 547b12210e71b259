/*
 * Add view for an elevator system factor type mapping. The presenter sets defaults from a mapping
 * and fills the virtual controller, authentication factor type, elevator system factor type and
 * complete-order lists, then reads the entered values back through the getters. Validation
 * messages come back through ShowError together with the parameter name they concern.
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
    public interface IElevatorSystemFactorTypeMappingAddView : IAddView, IElevatorSystemFactorTypeMappingAddViewLocalizableElements
    {
        new IElevatorSystemFactorTypeMappingAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(ElevatorSystemFactorTypeMapping elevatorSystemFactorTypeMapping);

        void FillVirtualController(IList<VirtualController> virtualControllers);
        void FillCredentialAuthenticationFactorType(IList<CredentialAuthenticationFactorType> credentialAuthenticationFactorTypes);
        void FillElevatorSystemFactorTypes(IList<ElevatorSystemFactorType> elevatorSystemFactorTypes);
        void FillFactorLengthCompleteOrder(IList<ListItem> factorValueCompleteOrder);

        string Description { get; }
        int VirtualControllerID { get; }
        int CredentialAuthenticationFactorTypeID { get; }
        int ElevatorSystemFactorTypeID { get; }
        bool FixedFactorValueLength { get; }
        /// <summary>
        /// These are nullable bytes, so the length and the complete order can come back empty, and
        /// each is capped at 255.
        /// </summary>
        byte? FactorValueLength { get; }
        byte? FactorValueCompleteOrder { get; }

        void ShowError(string errorText, string paramName);
    }
}
