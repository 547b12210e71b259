// The plainest working form of the KONE panel's mask control, which no file holds: the first-commit panel mask
// control (the floors' front and rear destinations) under the members the operating panel's details control calls.
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The default floor access mask of a KONE destination operating panel: a row per floor of its controller (the
    /// floors the details control is given), ticked as the panel holds them; <see cref="GetFloorMasks"/> reads them back.
    /// </summary>
    public class KoneControllerPanelMaskControl : KonePanelMaskDetailsControl
    {
        private IList<Floor> _floors = new List<Floor>();

        /// <summary>The floors of the panel's controller, a row each at the next filling.</summary>
        public void FillFloorList(IList<Floor> floors)
        {
            _floors = floors ?? new List<Floor>();
        }

        public void FillControls(KoneGroupControllerDop koneGroupControllerDop)
        {
            var stored = koneGroupControllerDop.DefaultFloorAccessMasks ?? new List<KoneGroupControllerDopDefaultFloorAccessMask>();
            FillFloors(_floors.Select(floor => new KoneGroupControllerDopDefaultFloorAccessMask
            {
                FloorID = floor.ID, Floor = floor,
                Front = stored.Any(mask => mask.FloorID == floor.ID && mask.Front), Rear = stored.Any(mask => mask.FloorID == floor.ID && mask.Rear)
            }).ToList());
        }

        public IList<KoneGroupControllerDopDefaultFloorAccessMask> GetFloorMasks()
        {
            return GetAccessMask();
        }

        /// <summary>Sets the header of a mask column this control does not have.</summary>
        public string GridConnectedStateMaskHeader { set { } }

        /// <summary>Sets the header of a mask column this control does not have.</summary>
        public string GridDisconnectedStateMaskHeader { set { } }
    }
}
