using Dratara.Application.Views.StandardView.Core;


using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom ListView interface for KoneAccessRights.
	/// </summary>
	public interface IKoneAccessRightsListView : IListView, IKoneAccessRightsListViewLocalizableElements 
	{		
		/// <summary>
		/// Gets or sets the events handler.
		/// </summary>
		/// <value>The events handler.</value>
		new IKoneAccessRightsListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneAccessRights">Domain object to file controls UI with.</param>
		void FillControls(KoneAccessRights[] koneAccessRights);

		/// <summary>
		/// The virtual controller column is shown or hidden by the presenter, because it is
		/// relevant only in some contexts.
		/// </summary>
		void ShowVirtualControllerColumn();
        void FillKoneAccessRightTypes(IList<ListItem> koneAccessRightsTypes);
        /// <summary>
        /// Reverses ShowVirtualControllerColumn.
        /// </summary>
        void HideVirtualControllerColumn();
        /// <summary>
        /// Removes the type column. There is no show counterpart, so the column stays hidden for
        /// the rest of the view's life.
        /// </summary>
        void HideAccessRightTypeColumn();
    }
}
