using Dratara.Application.Views.StandardView.Core;

using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom ListView interface for KoneGroupControllerDOP.
	/// </summary>
	public interface IKoneGroupControllerDopListView : IListView, IKoneGroupControllerDopListViewLocalizableElements 
	{		
		/// <summary>
		/// Gets or sets the events handler.
		/// </summary>
		/// <value>The events handler.</value>
		new IKoneGroupControllerDopListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneGroupControllerDOPs">Domain object to file controls UI with.</param>
		void FillControls(KoneGroupControllerDop[] koneGroupControllerDOPs);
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
