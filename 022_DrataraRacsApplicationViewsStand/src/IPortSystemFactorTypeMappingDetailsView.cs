using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to show details of an existing port system factor type mapping. Includes all localized strings.
    /// </summary>
    public interface IPortSystemFactorTypeMappingDetailsView : IDetailsView, IElevatorSystemFactorTypeMappingDetailsView
    {
        /// <summary>
        /// Reuses the elevator system mapping contract and adds a port factor type list filled from
        /// list items.
        /// </summary>
        void FillPortElevatorSystemFactorType(IList<ListItem> portFactorType);

        /// <summary>
        /// Hides the field bound to KoneSystemFactorTypeID.
        /// </summary>
        void HideKoneSystemFactorTypeID();

    }

}
