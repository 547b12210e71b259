// The plainest working form of the credential KONE destination call add dialog, which no file holds: its
// details control above OK and Cancel.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new KONE destination call of a credential: its group, home floor and side, call type and lifts.</summary>
    public class AccessCredentialKoneDestinationCallAddView : BaseEditView, IAccessCredentialKoneDestinationCallAddView
    {
        /// <summary>
        /// Every field lives in this one details control, and the view only forwards fills,
        /// defaults, captions and read-backs to it. Any change to field behaviour therefore belongs
        /// in the control.
        /// </summary>
        private readonly AccessCredentialKoneDestinationCallControl control = new AccessCredentialKoneDestinationCallControl { Dock = DockStyle.Fill };

        public AccessCredentialKoneDestinationCallAddView()
        {
            Width = 480;
            Height = 300;
            Controls.Add(control);
            // Bringing the control to the front of the z-order makes WinForms dock it last. With
            // Fill it then takes only the space left after any controls docked to the edges,
            // instead of lying under them.
            control.BringToFront();
        }

        /// <summary>
        /// The new property hides the base one with the add-view events type. Its getter casts with
        /// as, so it yields null if the stored handler is of another type.
        /// </summary>
        public new IAccessCredentialKoneDestinationCallAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessCredentialKoneDestinationCallAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControllerGroups(List<KoneGroupControllerGroup> groups) => control.FillControllerGroups(groups);

        public void FillHomeFloors(List<Floor> floors) => control.FillHomeFloors(floors);

        public void FillCallTypes(IList<ListItem> callTypes) => control.FillCallTypes(callTypes);

        public void FillFloorSides(IList<ListItem> floorSides) => control.FillFloorSides(floorSides);

        /// <summary>
        /// Defaults for a new call reuse the control's FillControls, the same path the edit dialog
        /// uses to show an existing call.
        /// </summary>
        public void SetDefaultValues(AccessCredentialKoneDestinationCall accessCredentialKoneDestinationCall) => control.FillControls(accessCredentialKoneDestinationCall);

        /// <summary>
        /// Preselecting the first group is left to the control.
        /// </summary>
        public void SetFirstGroup(KoneGroupControllerGroup firstGroup) => control.SetFirstGroup(firstGroup);

        /// <summary>
        /// Each read-back comes straight from the control's current choices; FloorSide and
        /// LiftsMask are bytes, the rest are ints.
        /// </summary>
        public int ControllerGroupID => control.ControllerGroupID;
        public int HomeFloorID => control.HomeFloorID;
        public int CallType => control.CallType;
        public byte FloorSide => control.FloorSide;
        public int OtherCallType => control.OtherCallType;
        public byte LiftsMask => control.LiftsMask;

        /// <summary>
        /// The caption setters are write-only and each passes its text to the matching caption on
        /// the control.
        /// </summary>
        public string LabelCallType { set => control.LabelCallType = value; }
        public string LabelHomeFloor { set => control.LabelHomeFloor = value; }
        public string LabelFloorSide { set => control.LabelFloorSide = value; }
        public string LabelKoneGroup { set => control.LabelKoneGroup = value; }
        public string LabelOtherCallType { set => control.LabelOtherCallType = value; }
        public string GroupGeneralCaption { set => control.GroupGeneralCaption = value; }
        public string NullText { set => control.NullText = value; }
        public string LabelLifts { set => control.LabelLifts = value; }
    }
}
