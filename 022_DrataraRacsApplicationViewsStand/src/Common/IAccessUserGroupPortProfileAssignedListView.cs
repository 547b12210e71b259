/*
 * Declares what the list of port profiles already assigned to an access user group must provide.
 * Captions cover the profile name, where an entry is inherited from and from which object type, an
 * enable column, and the label for the group's own profile. FillTypes supplies the SystemObject
 * types used in that column.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserGroupPortProfileAssignedListViewLocalizableElements
    {
        string GridColumnPortProfileNameCaption { get; set; }
        string GridColumnInheritedFromCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string GridColumnInheritedFromObjectTypeCaption { get; set; }
        string OwnProfileCaption { get; set; }
    }

    public interface IAccessUserGroupPortProfileAssignedListView : IAssignedListView, IAccessUserGroupPortProfileAssignedListViewLocalizableElements
    {
        IAccessUserGroupPortProfileAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(PortProfile[] portProfiles);
        void FillTypes(IList<SystemObject> objectTypes);
        /// <summary>
        /// Read-only flag that tells the caller whether the selected row is inherited.
        /// </summary>
        bool IsSelectedRowInherited { get; }
    }
}
