/*
 * Contract for the grid of alarm system virtual terminals already linked to an organization. It is
 * filled with OrganizationAlarmSystemVirtualTerminal entries plus ListItem levels, and it declares
 * no AccessLevel getter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAlarmSystemVirtualTerminalAssignedListView : IAssignedListView, IOrganizationAlarmSystemVirtualTerminalAssignedListViewLocalizableElements
    {
        IOrganizationAlarmSystemVirtualTerminalAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAlarmSystemVirtualTerminal[] AlarmSystemVirtualTerminals);

        void FillAccessLevels(IList<ListItem> accessLevels);
    }

    public interface IOrganizationAlarmSystemVirtualTerminalAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Readable and writable, unlike the setter-only label on the matching assign view.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
