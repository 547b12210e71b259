using Dratara.Application.Views.StandardView.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom DetailsView interface for KoneGroupControllerCallType.
	/// </summary>
	public interface IKoneGroupControllerCallTypeDetailsView : IDetailsView, IKoneGroupControllerCallTypeDetailsViewLocalizableElements
	{		
		/// <summary>
		/// Gives the group controller call type details view its own events type in place of the
		/// base one.
		/// </summary>
		new IKoneGroupControllerCallTypeDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneGroupControllerCallType">Domain object to file controls UI with.</param>
		void FillControls(KoneCallType koneGroupControllerCallType);

		/// <summary>
		/// Call types keyed by id. Fill them before FillControls so the record's id can be shown by
		/// name.
		/// </summary>
		void FillCallTypes(Dictionary<int, string> callTypes);
	}
}
