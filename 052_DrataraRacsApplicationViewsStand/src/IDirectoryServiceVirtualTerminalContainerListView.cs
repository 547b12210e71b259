using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of containers with their access user groups; FillAccessUserGroups supplies the group
    /// names shown in the grid.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerListView : IListView, IDirectoryServiceVirtualTerminalContainerListViewLocalizableElements
    {
        /// <summary>
        /// DirectoryServiceVirtualTerminalContainerListViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceVirtualTerminalContainerListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="directoryServiceTerminalContainers"></param>
        void FillControls(DirectoryServiceVirtualTerminalContainer[] directoryServiceTerminalContainers);

        /// <summary>
        /// Fills the AccessUserGroups.
        /// </summary>
        /// <param name="groups"></param>
        void FillAccessUserGroups(IList<AccessUserGroup> groups);
    }
}
