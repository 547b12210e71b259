using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom OptimisticConcurrencyView interface for KoneCallType.
	/// </summary>
	public interface IKoneCallTypeOptimisticConcurrencyView : IOptimisticConcurrencyView, IKoneCallTypeListViewLocalizableElements, IDialog
	{		
		/// <summary>
		/// Gives the call type concurrency dialog its own events type. Its captions come from the
		/// list interface, not from the concurrency captions interface below.
		/// </summary>
		new IKoneCallTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="original">Domain object to file controls UI with.</param>
		/// <param name="current">Domain object to file the controls UI with.</param>
		/// <param name="stored">Domain object to file the controls UI with.</param>
		void FillControls(KoneCallType original, KoneCallType current, KoneCallType stored);
	}
}
