using Dratara.Application.Views.StandardView.Core;

using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom DetailsView interface for KoneCallType.
	/// </summary>
	public interface IKoneCallTypeDetailsView : IDetailsView, IKoneCallTypeDetailsViewLocalizableElements
	{		
		/// <summary>
		/// Gives the call type details view its own events type in place of the base one.
		/// </summary>
		new IKoneCallTypeDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneCallType">Domain object to file controls UI with.</param>
		void FillControls(KoneCallType koneCallType);
    }
}
