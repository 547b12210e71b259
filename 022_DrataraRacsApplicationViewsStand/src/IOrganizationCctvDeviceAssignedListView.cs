/*
 * Contract for the grid of CCTV devices already linked to an organization. It is filled with
 * OrganizationCctvDevice domain entries and ListItem levels, and it has no AccessLevel getter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationCctvDeviceAssignedListView : IAssignedListView, IOrganizationCctvDeviceAssignedListViewLocalizableElements
    {
        IOrganizationCctvDeviceAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationCctvDevice[] cctvDevices);

        void FillAccessLevels(IList<ListItem> accessLevels);
    }

    public interface IOrganizationCctvDeviceAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Both accessors are declared, so this caption can be read back as well as written.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
