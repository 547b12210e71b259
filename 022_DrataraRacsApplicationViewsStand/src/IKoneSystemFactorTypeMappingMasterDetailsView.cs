/*
 * Adds to the elevator mapping master-details view a single method that fills it from a list of
 * media definitions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneSystemFactorTypeMappingMasterDetailsView : IElevatorSystemFactorTypeMappingMasterDetailsView
    {
        void FillKoneSystemFactorType(IList<KoneMediaDefinition> koneMediaDefinitions);
    }
}
