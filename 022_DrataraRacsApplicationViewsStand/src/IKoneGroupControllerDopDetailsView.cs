using Dratara.Application.Views.StandardView.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom DetailsView interface for KoneGroupControllerDOP.
	/// </summary>
	public interface IKoneGroupControllerDopDetailsView : IDetailsView, IKoneGroupControllerDopDetailsViewLocalizableElements
	{		
		/// <summary>
		/// Gives the operating panel details view its own events type in place of the base one.
		/// </summary>
		new IKoneGroupControllerDopDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneGroupControllerDOP">Domain object to file controls UI with.</param>
		void FillControls(KoneGroupControllerDop koneGroupControllerDOP);

        /// <summary>
        /// Lookup lists must be filled before FillControls so the panel's stored ids can be shown
        /// as names.
        /// </summary>
        void FillDopIDs(Dictionary<int, string> dopIDs);
        /// <summary>
        /// Floors used both for the panel floor choice and for the destination mask rows.
        /// </summary>
        void FillDopFloors(IList<Floor> floors);
        void FillOperationTimeouts(Dictionary<int, string> operationTimeouts);
    }
}
