using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom EditView interface for KoneCallType.
	/// </summary>
	public interface IKoneCallTypeEditView : IEditView, IKoneCallTypeEditViewLocalizableElements, IKoneCallTypeDetailsViewLocalizableElements, IDialog
	{		
		/// <summary>
		/// Gives the call type edit dialog its own events type in place of the base one.
		/// </summary>
		new IKoneCallTypeEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneCallType">Domain object to file controls UI with.</param>
		void FillControls(KoneCallType koneCallType);

        /// <summary>
        /// Local name entered in the dialog, read back when saving.
        /// </summary>
        string RacsName { get; }

        /// <summary>
        /// Description entered in the dialog, read back when saving.
        /// </summary>
        string Description { get; }
    }
}
