using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom EditView interface for KoneGroupControllerDOP.
	/// </summary>
	public interface IKoneGroupControllerDopEditView : IEditView, IKoneGroupControllerDopEditViewLocalizableElements, IKoneGroupControllerDopDetailsViewLocalizableElements, IDialog
	{		
		/// <summary>
		/// Gives the operating panel edit dialog its own events type in place of the base one.
		/// </summary>
		new IKoneGroupControllerDopEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneGroupControllerDOP">Domain object to file controls UI with.</param>
		void FillControls(KoneGroupControllerDop koneGroupControllerDOP);

		/// <summary>
        /// Get Edited Masks
        /// </summary>
        IList<KoneGroupControllerDopDefaultFloorAccessMask> GetFloorMasks();

        /// <summary>
        /// Fill these lookups before FillControls so the stored ids resolve to names.
        /// </summary>
        void FillDopIDs(Dictionary<int, string> dopIDs);
        void FillDopFloors(IList<Floor> floors);
        void FillOperationTimeouts(Dictionary<int, string> operationTimeouts);
        /// <summary>
        /// Access point choices. The add dialog needs the same list.
        /// </summary>
        void FillAccessPoints(IList<AccessPoint> accessPoints);
    }
}
