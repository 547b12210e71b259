using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Access credential KONE destination call add dialog view interface.
    /// </summary>
    public interface IAccessCredentialKoneDestinationCallAddView : IAddView, IAccessCredentialKoneDestinationCallAddViewLocalizableElements {
        /// <summary>
        /// View's events handler.
        /// </summary>
        IAccessCredentialKoneDestinationCallAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controller groups.
        /// </summary>
        /// <param name="groups">Controller group list.</param>
        void FillControllerGroups(List<KoneGroupControllerGroup> groups);

        /// <summary>
        /// Fills the home floors.
        /// </summary>
        /// <param name="floors">Home floor list.</param>
        void FillHomeFloors(List<Floor> floors);

        /// <summary>
        /// Fills the call types.
        /// </summary>
        /// <param name="callTypes">Call type list.</param>
        void FillCallTypes(IList<ListItem> callTypes);

        /// <summary>
        /// Fills the floor sides.
        /// </summary>
        /// <param name="floorSides">Floor side list.</param>
        void FillFloorSides(IList<ListItem> floorSides);

        /// <summary>
        /// Sets the default values of the access credential KONE destination call.
        /// </summary>
        /// <param name="accessCredentialKoneDestinationCall">Access credential KONE destination call.</param>
        void SetDefaultValues(AccessCredentialKoneDestinationCall accessCredentialKoneDestinationCall);
        
        /// <summary>
        /// Gets the controller group ID.
        /// </summary>
        int ControllerGroupID { get; }

        /// <summary>
        /// Gets the home floor ID.
        /// </summary>
        int HomeFloorID { get; }

        /// <summary>
        /// Gets the call type.
        /// </summary>
        int CallType { get; }

        /// <summary>
        /// Gets the floor side.
        /// </summary>
        byte FloorSide { get; }

        /// <summary>
        /// Gets the other call type.
        /// </summary>
        int OtherCallType { get; }

        /// <summary>
        /// Gets the lifts.
        /// </summary>
        byte LiftsMask { get; }

        /// <summary>
        /// Sets first group.
        /// </summary>
        /// <param name="firstGroup">First group.</param>
        void SetFirstGroup(KoneGroupControllerGroup firstGroup);

    }

    /// <summary>
    /// Access credential KONE destination call add view localizable elements interface.
    /// </summary>
    public interface IAccessCredentialKoneDestinationCallAddViewLocalizableElements {
        /// <summary>
        /// Sets localizable "Call Type" text.
        /// </summary>
        string LabelCallType { set; }

        /// <summary>
        /// Sets localizable "Home Floor" text.
        /// </summary>
        string LabelHomeFloor { set; }

        /// <summary>
        /// Sets localizable "Floor Side" text.
        /// </summary>
        string LabelFloorSide { set; }

        /// <summary>
        /// Sets localizable "Kone Group" text.
        /// </summary>
        string LabelKoneGroup { set; }

        /// <summary>
        /// Sets localizable "Other Call Type" text.
        /// </summary>
        string LabelOtherCallType { set; }

        /// <summary>
        /// Sets localizable "General" text to group caption.
        /// </summary>
        string GroupGeneralCaption { set; }

        /// <summary>
        /// Sets localizable "Null" text to combo boxes.
        /// </summary>
        string NullText { set; }
        /// <summary>
        /// Sets the localizable caption for the lifts selector, whose value the view exposes as
        /// LiftsMask. LiftsMask is a single byte, so the selection the caption labels is read back
        /// as one byte-wide value rather than as a list of lift identifiers. This caption belongs
        /// with the other captions that the presenter assigns before the dialog is shown. The edit
        /// dialog declares the same LabelLifts setter for its own lifts control.
        /// </summary>
        string LabelLifts { set; }
    }
}
