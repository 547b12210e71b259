using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom OptimisticConcurrencyView interface for KoneAccessRights.
	/// </summary>
	public interface IKoneAccessRightsOptimisticConcurrencyView : IOptimisticConcurrencyView, IKoneAccessRightsOptimisticConcurrencyViewLocalizableElements ,  IDialog
	{		
		/// <summary>
		/// Gives the access rights concurrency dialog its own events type in place of the base one.
		/// </summary>
		new IKoneAccessRightsOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="orginal">Domain object to file controls UI with.</param>
		/// <param name="current">Domain object to file the controls UI with.</param>
		/// <param name="stored">Domain object to file the controls UI with.</param>
		void FillControls(KoneAccessRights orginal, KoneAccessRights current, KoneAccessRights stored);
	}
}
