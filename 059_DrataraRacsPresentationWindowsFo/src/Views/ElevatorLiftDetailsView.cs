/*
 * Shows one elevator lift as three text lines and names its lift through a lookup table that
 * FillLiftIDs supplies. The label setters drop their values because the lines carry fixed
 * prefixes.
 */
using System.Collections.Generic;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of an elevator lift in their plainest form: name, lift (named by the filled list), description.</summary>
    public class ElevatorLiftDetailsView : TextDetailsView, IElevatorLiftDetailsView
    {
        /// <summary>
        /// Starts empty, so FillControls before any FillLiftIDs still works and shows the raw
        /// number.
        /// </summary>
        private Dictionary<int, string> _liftIds = new Dictionary<int, string>();

        public new IElevatorLiftDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IElevatorLiftDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string LabelName { set { } }
        public string LabelElevatorLiftID { set { } }
        public string LabelDescription { set { } }
        public string GroupGeneralCaption { set { } }

        public void FillLiftIDs(Dictionary<int, string> liftIds)
        {
            // Keeps the caller's dictionary itself, not a copy, for later lookups.
            _liftIds = liftIds;
        }

        public void FillControls(ElevatorLift ElevatorLift)
        {
            // An ID missing from the table leaves lift null, so the line falls back to the number:
            // lift 7 with no entry shows "Lift: 7".
            _liftIds.TryGetValue(ElevatorLift.LiftID, out var lift);
            ShowLines("Name: " + ElevatorLift.Name, "Lift: " + (lift ?? ElevatorLift.LiftID.ToString()), "Description: " + ElevatorLift.Description);
        }
    }
}
