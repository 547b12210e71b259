/*
 * Conflict dialog for KoneGroupControllerDop records, whose grid captions come from the list-view
 * localizable-elements interface.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom OptimisticConcurrencyView interface for KoneGroupControllerDOP.
	/// </summary>
	public interface IKoneGroupControllerDopOptimisticConcurrencyView : IOptimisticConcurrencyView, IKoneGroupControllerDopListViewLocalizableElements, IDialog
	{		
		new IKoneGroupControllerDopOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Receives three versions of the same record, original, current and stored, so the dialog
		/// can show them together.
		/// </summary>
		void FillControls(KoneGroupControllerDop original, KoneGroupControllerDop current, KoneGroupControllerDop stored);
	}
}
