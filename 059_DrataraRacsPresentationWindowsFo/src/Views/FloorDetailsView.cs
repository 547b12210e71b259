/*
 * Shows one floor as three fixed-English text lines: name, number and description. FillFloors only
 * keeps the presenter's number-to-name dictionary, and FillControls reads it to add a name after
 * the number, so FillFloors must come first for names to appear.
 */
using System.Collections.Generic;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a floor in their plainest form: its name, its number (named by the filled floors) and its description.</summary>
    public class FloorDetailsView : TextDetailsView, IFloorDetailsView
    {
        /// <summary>
        /// Starts empty, so FillControls works before FillFloors, just without names. FillFloors
        /// stores the caller's dictionary itself, not a copy.
        /// </summary>
        private Dictionary<int, string> _floors = new Dictionary<int, string>();

        public new IFloorDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IFloorDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string LabelName { set { } }
        public string LabelFloorNumber { set { } }
        public string LabelDescription { set { } }
        public string GeneralGroupCaption { set { } }

        public void FillFloors(Dictionary<int, string> floors)
        {
            _floors = floors;
        }

        public void FillControls(Floor floor)
        {
            // A missing number leaves name null and drops the suffix: number 3 with {3: "Lobby"}
            // shows "Floor number: 3 (Lobby)", and with no entry just "Floor number: 3".
            _floors.TryGetValue(floor.FloorNumber, out var name);
            ShowLines("Name: " + floor.Name, "Floor number: " + floor.FloorNumber + (name == null ? string.Empty : " (" + name + ")"),
                "Description: " + floor.Description);
        }
    }
}
