// The plainest working form of the KONE panel's mask control, which no file holds: the first-commit panel mask
// control (the floors' front and rear destinations) under the members the operating panel's details control calls.
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The default floor access mask of a KONE destination operating panel. The panel carries no mask of its own in
    /// the domain, so a panel fills it empty; the floors the user adds are read back by <see cref="GetFloorMasks"/>.
    /// </summary>
    public class KoneControllerPanelMaskControl : KonePanelMaskDetailsControl
    {
        public void FillControls(KoneGroupControllerDop koneGroupControllerDop)
        {
            FillFloors(new List<KoneGroupControllerDopDefaultFloorAccessMask>());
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
