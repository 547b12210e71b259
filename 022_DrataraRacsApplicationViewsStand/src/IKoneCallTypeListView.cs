using Dratara.Application.Views.StandardView.Core;

using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom ListView interface for KoneCallType.
	/// </summary>
	public interface IKoneCallTypeListView : IListView, IKoneCallTypeListViewLocalizableElements 
	{		
		/// <summary>
		/// Gets or sets the events handler.
		/// </summary>
		/// <value>The events handler.</value>
		new IKoneCallTypeListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneCallTypes">Domain object to file controls UI with.</param>
		void FillControls(KoneCallType[] koneCallTypes);
        /// <summary>
        /// The virtual controller column is toggled by the presenter, as in the other elevator
        /// lists.
        /// </summary>
        void ShowVirtualControllerColumn();
        /// <summary>
        /// Reverses ShowVirtualControllerColumn.
        /// </summary>
        void HideVirtualControllerColumn();
    }
}
