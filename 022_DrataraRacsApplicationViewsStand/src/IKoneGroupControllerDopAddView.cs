using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom AddView interface for KoneGroupControllerDOP.
	/// </summary>
	public interface IKoneGroupControllerDopAddView : IAddView, IKoneGroupControllerDopAddViewLocalizableElements, IKoneGroupControllerDopDetailsViewLocalizableElements, IDialog
	{		
		/// <summary>
		/// Gives the operating panel add dialog its own events type in place of the base one.
		/// </summary>
		new IKoneGroupControllerDopAddViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Prefills the add dialog with default values from the given panel.
		/// </summary>
		void SetDefaultValues(KoneGroupControllerDop koneGroupControllerDop);

        /// <summary>
        /// Access point choices. The chosen one is read back through AccessPointID.
        /// </summary>
        void FillAccessPoints(IList<AccessPoint> accessPoints);
        /// <summary>
        /// Panel id choices keyed by integer. The key is what the DopId getter returns.
        /// </summary>
        void FillDopIDs(Dictionary<int, string> dopIDs);
        /// <summary>
        /// Floors for both the panel floor choice and the allowed destinations grid.
        /// </summary>
        void FillDopFloors(IList<Floor> floors);
        /// <summary>
        /// Timeout choices keyed by integer; the key is what OperationTimeout returns.
        /// </summary>
        void FillOperationTimeouts(Dictionary<int, string> operationTimeouts);
        /// <summary>
        /// The allowed destinations ticked in the grid, a row per floor, as the edit dialog reads them.
        /// </summary>
        IList<KoneGroupControllerDopDefaultFloorAccessMask> GetFloorMasks();
    }
}
