using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;

using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom OptimisticConcurrencyView interface for Input.
	/// </summary>
	public interface IInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IInputOptimisticConcurrencyViewLocalizableElements ,  IDialog
	{
		/// <summary>
		/// Hides the base handler with the input specific concurrency events type. Implementations
		/// should expose one backing field through both properties, so the base and derived
		/// handlers stay the same object.
		/// </summary>
		new IInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="orginal">Domain object to file controls UI with.</param>
        /// <param name="current">Domain object to file the controls UI with.</param>
        /// <param name="stored">Domain object to file the controls UI with.</param>
        void FillControls(Input orginal, Input current, Input stored);

        /// <summary>
        /// Lookup data for the device object column. Call it before FillControls so the identifiers
        /// in the three records can be shown by name.
        /// </summary>
        void FillDeviceObjects(IList<DeviceObject> deviceObjects);

        /// <summary>
        /// Items for the input type column; like the device objects, supply them before the records
        /// are shown.
        /// </summary>
        void FillInputTypes(List<ListItem> intputTypes);
    }
}
