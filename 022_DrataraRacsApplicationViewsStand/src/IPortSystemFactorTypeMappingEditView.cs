/*
 * Extends the elevator system factor type mapping edit view with two port-specific operations:
 * filling a list of port factor type items and hiding a system factor type ID.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortSystemFactorTypeMappingEditView : IElevatorSystemFactorTypeMappingEditView
    {
        void FillPortElevatorSystemFactorType(IList<ListItem> portFactorType);
        void HideKoneSystemFactorTypeID();
    }
}
