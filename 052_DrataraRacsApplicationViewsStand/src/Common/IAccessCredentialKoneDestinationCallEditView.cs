using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Access credential KONE destination call edit dialog view interface.
    /// </summary>
    public interface IAccessCredentialKoneDestinationCallEditView : IEditView, IAccessCredentialKoneDestinationCallEditViewLocalizableElements {
        /// <summary>
        /// View's events handler.
        /// </summary>
        IAccessCredentialKoneDestinationCallEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controller groups.
        /// </summary>
        /// <param name="groups">Controller groups list.</param>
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
        /// <param name="floorSides">Floor sides.</param>
        void FillFloorSides(IList<ListItem> floorSides);

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessCredentialKoneDestinationCall">Access credential kone destination call</param>
        void FillControls(AccessCredentialKoneDestinationCall accessCredentialKoneDestinationCall);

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

    }

    /// <summary>
    /// Access credential KONE destination call edit dialog view localizable elements interface.
    /// </summary>
    public interface IAccessCredentialKoneDestinationCallEditViewLocalizableElements {
        /// <summary>
        /// Captions for the edit dialog, one setter for each caption the add dialog declares, with
        /// the same names: call type, home floor, floor side, KONE group, other call type, the
        /// general group caption, the combo box null text and the lifts caption. Because the names
        /// match, one routine that assigns captions by name can serve both the add and the edit
        /// dialogs. A caption added to one dialog's contract needs the matching setter here as
        /// well, or the two dialogs will show different labels. Every member is write-only, so the
        /// presenter can only push text into the view and never reads it back.
        /// </summary>
        string LabelCallType { set; }
        string LabelHomeFloor { set; }
        string LabelFloorSide { set; }
        string LabelKoneGroup { set; }
        string LabelOtherCallType { set; }
        string GroupGeneralCaption { set; }
        /// <summary>
        /// Text shown in the combo boxes of this dialog while no item is selected, matching
        /// NullText in the add dialog. The controller group, home floor and call type values are
        /// read back as plain int and the floor side as a byte, so this text only covers the
        /// displayed empty state and is not a value the getters can return.
        /// </summary>
        string NullText { set; }
        string LabelLifts { set; }
    }
}
