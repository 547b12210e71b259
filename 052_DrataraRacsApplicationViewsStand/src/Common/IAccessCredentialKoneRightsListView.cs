using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Access credential KONE rights list view interface.
    /// </summary>
    public interface IAccessCredentialKoneRightsListView : IListView, IAccessCredentialKoneRightsListViewLocalizableElements {
        /// <summary>
        /// View's events handler.
        /// </summary>
        IAccessCredentialKoneRightsListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Determines if selected rows contain removable rows(inherited or not KONE installed)
        /// </summary>
        bool IsSelectionContainsRemovableRow { get; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessCredentials">access credential list.</param>
        void FillControls(IList<AccessCredentialKoneAccessRights> accessCredentials);

        /// <summary>
        /// Fills Kone access rights.
        /// </summary>
        /// <param name="listItems">item lis.</param>
        void FillKoneAccessRight(IList<ListItem> listItems);

        /// <summary>
        /// Fills Kone access rights types.
        /// </summary>
        /// <param name="listItems">item lis.</param>
        void FillKoneAccessRightTypes(IList<ListItem> listItems);

        /// <summary>
        /// Fills Kone access time zones.
        /// </summary>
        /// <param name="listItems">item lis.</param>
        void FillKoneTimeZones(IList<ListItem> listItems);

        /// <summary>
        /// Fills access user groups.
        /// </summary>
        /// <param name="listItems">item lis.</param>
        void FillAccessUserGroups(IList<ListItem> listItems);

        /// <summary>
        /// Gets selected item.
        /// </summary>
        /// <returns>selected access credential kone access right</returns>
        AccessCredentialKoneAccessRights GetSelectedRow();

    }
    /// <summary>
    /// Access credential KONE rights list view events handler
    /// </summary>
    public interface IAccessCredentialKoneRightsListViewEvents : IListViewEvents {
        /// <summary>
        /// Called when the selection in the list has been changed.
        /// </summary>
        void OnSelectionChanged();
    }
    /// <summary>
    /// Access credential KONE rights list view localizable elements interface.
    /// </summary>
    public interface IAccessCredentialKoneRightsListViewLocalizableElements {
        /// <summary>
        /// Gets or sets localizable caption of grid column KoneAccessRight .
        /// </summary>
        string GridColumnKoneAccessRightCaption { get; set; }
        /// <summary>
        /// Gets or sets localizable caption of grid column ValidFrom .
        /// </summary>
        string GridColumnValidFromCaption { get; set; }
        /// <summary>
        /// Gets or sets localizable caption of grid column ValidTo .
        /// </summary>
        string GridColumnValidToCaption { get; set; }
        /// <summary>
        /// Gets or sets localizable caption of grid column KoneTimeZone .
        /// </summary>
        string GridColumnKoneTimeZoneCaption { get; set; }
        /// <summary>
        /// Gets or sets localizable caption of grid column KoneRightType .
        /// </summary>
        string GridColumnKoneRightTypeCaption { get; set; }
        /// <summary>
        /// Gets or sets localizable caption of form combo box inheritedFrom .
        /// </summary>
        string GridColumnInheritedFromCaption { get; set; }
        /// <summary>
        /// Gets or sets localizable caption of access credential kone right combo box tooltip.
        /// </summary>
        string ToolTipMissedKoneRight { get; set; }
        /// <summary>
        /// Gets or sets combo boxes text when it is null.
        /// </summary>
        string NullText { get; set; }
        /// <summary>
        /// Gets or sets item text when it is own right.
        /// </summary>
        string OwnRightText { get; set; }
    }
}
