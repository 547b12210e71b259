/*
 * Conflict dialog for KoneGroupControllerCallType records, whose grid captions come from the
 * list-view localizable-elements interface.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom OptimisticConcurrencyView interface for KoneGroupControllerCallType.
	/// </summary>
	public interface IKoneGroupControllerCallTypeOptimisticConcurrencyView : IOptimisticConcurrencyView, IKoneGroupControllerCallTypeListViewLocalizableElements, IDialog
	{		
		new IKoneGroupControllerCallTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Receives the original, current and stored versions of the record, all as KoneCallType,
		/// the same type the add, details and edit views use.
		/// </summary>
		void FillControls(KoneCallType original, KoneCallType current, KoneCallType stored);
	}
}
