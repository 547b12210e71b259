using System.Collections.Generic;
using System.ComponentModel.Design;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Access credential KONE destination call list view interface.
    /// </summary>
    public interface IAccessCredentialKoneDestinationCallListView : IListView, IAccessCredentialKoneDestinationCallListViewLocalizableElements {
        /// <summary>
        /// View's events handler.
        /// </summary>
        IAccessCredentialKoneDestinationCallListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessCredentialKoneDestinationCalls">Access credential kone destination calls.</param>
        void FillControls(IList<AccessCredentialKoneDestinationCall> accessCredentialKoneDestinationCalls);
        /// <summary>
        /// Supplies the floor side items used to show each destination call's FloorSide byte as
        /// readable text in the grid's floor side column. The grid has no other source for these
        /// names. The destination call entities are passed separately to FillControls, and any
        /// FloorSide value that has no matching item here has no readable text to show.
        /// </summary>
        void FillFloorSides(IList<ListItem> floorSides);

    }
    /// <summary>
    /// Access credential KONE destination call list view localizable elements interface.
    /// </summary>
    public interface IAccessCredentialKoneDestinationCallListViewLocalizableElements {
        /// <summary>
        /// Sets localizable "Kone Group" text for grid column caption.
        /// </summary>
        string GridColumnKoneGroupCaption { set; }
        /// <summary>
        /// Sets localizable "Home Floor" text for grid column caption.
        /// </summary>
        string GridColumnHomeFloorCaption { set; }
        /// <summary>
        /// Sets localizable "Floor Side" text for grid column caption.
        /// </summary>
        string GridColumnFloorSideCaption { set; }
        /// <summary>
        /// Sets localizable "Call Type" text for grid column caption.
        /// </summary>
        string GridColumnCallTypeCaption { set; }
        /// <summary>
        /// Sets localizable "Lifts" text for grid column caption.
        /// </summary>
        string GridColumnLiftsMaskCaption { set; }
    }
}
