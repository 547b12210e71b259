using Dratara.Application.Views.StandardView.Core;

using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom ListView interface for KoneGroupControllerCallType.
	/// </summary>
	public interface IKoneGroupControllerCallTypeListView : IListView, IKoneGroupControllerCallTypeListViewLocalizableElements 
	{		
		/// <summary>
		/// Gets or sets the events handler.
		/// </summary>
		/// <value>The events handler.</value>
		new IKoneGroupControllerCallTypeListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneGroupControllerCallTypes">Domain object to file controls UI with.</param>
		void FillControls(KoneCallType[] koneGroupControllerCallTypes);
        /// <summary>
        /// Toggles the virtual controller column, as in the other elevator lists.
        /// </summary>
        void ShowVirtualControllerColumn();
        /// <summary>
        /// Reverses ShowVirtualControllerColumn.
        /// </summary>
        void HideVirtualControllerColumn();
    }
}
