/*
 * Adds to the elevator mapping edit view the same two members as the details view: filling from
 * media definitions and hiding the port system factor type ID.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneSystemFactorTypeMappingEditView : IElevatorSystemFactorTypeMappingEditView
    {
        void FillKoneSystemFactorType(IList<KoneMediaDefinition> koneMediaDefinitions);
        void HidePortSystemFactorTypeID();
    }
}
