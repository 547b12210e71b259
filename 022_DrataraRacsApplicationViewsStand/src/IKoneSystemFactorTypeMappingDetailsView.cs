/*
 * Extends the elevator system factor type mapping details view with a fill method that takes a
 * list of media definitions, and a call that hides the port system factor type ID.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneSystemFactorTypeMappingDetailsView : IElevatorSystemFactorTypeMappingDetailsView
    {
        void FillKoneSystemFactorType(IList<KoneMediaDefinition> koneMediaDefinitions);
        void HidePortSystemFactorTypeID();
    }
}
