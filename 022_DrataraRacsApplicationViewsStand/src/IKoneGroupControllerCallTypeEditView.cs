using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom EditView interface for KoneGroupControllerCallType.
	/// </summary>
	public interface IKoneGroupControllerCallTypeEditView : IEditView, IKoneGroupControllerCallTypeEditViewLocalizableElements, IKoneGroupControllerCallTypeDetailsViewLocalizableElements, IDialog
	{		
		/// <summary>
		/// Gives the group controller call type edit dialog its own events type in place of the
		/// base one.
		/// </summary>
		new IKoneGroupControllerCallTypeEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneGroupControllerCallType">Domain object to file controls UI with.</param>
		void FillControls(KoneCallType koneGroupControllerCallType);

		/// <summary>
		/// Same keyed call type list as the add dialog; needed before FillControls.
		/// </summary>
		void FillCallTypes(Dictionary<int, string> callTypes);
        
    }
}
