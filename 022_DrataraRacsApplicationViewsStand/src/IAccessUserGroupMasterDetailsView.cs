using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Master Details View
	/// </summary>
	public interface IAccessUserGroupMasterDetailsView : IMasterDetailsView, IAccessUserGroupMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Hides the assets tab.
        /// </summary>
        void HideAssetsTab();
        /// <summary>
        /// Shows the Kone access rights tab; hidden unless this is called.
        /// </summary>
        void ShowKoneAccessRightsTab();
        /// <summary>
        /// Shows the port profiles tab; hidden unless this is called.
        /// </summary>
        void ShowPortProfilesTab();
        /// <summary>
        /// Hides the visitors tab.
        /// </summary>
        void HideVisitorsTab();
        /// <summary>
        /// Enables the organizations tab when enabled is true and disables it when false.
        /// </summary>
        void ToggleOrganizationsTab(bool enabled);
    }
}
