using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Add screen for a directory service container and the access user group it maps to.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerAddView : IAddView, IDirectoryServiceVirtualTerminalContainerAddViewLocalizableElements
    {
        /// <summary>
        /// IDirectoryServiceVirtualTerminalContainerAddViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceVirtualTerminalContainerAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Access UserGroups.
        /// </summary>
        /// <param name="groups"></param>
        void FillAccessUserGroups(IList<AccessUserGroup> groups);

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="directoryServiceTerminalContainer"></param>
        void FillControls(DirectoryServiceVirtualTerminalContainer directoryServiceTerminalContainer);

        /// <summary>
        /// Fills the Domains.
        /// </summary>
        /// <param name="domainNames"></param>
        void FillDomains(IList<string> domainNames);

        #region Properties

        /// <summary>
        /// Gets DomainName.
        /// </summary>
        string DomainName { get; }

        /// <summary>
        /// Gets or Sets AccessUserGroupID.
        /// </summary>
        int? AccessUserGroupID { get; set; }

        /// <summary>
        /// Gets Disable.
        /// </summary>
        bool Disable { get; }

        /// <summary>
        /// Gets ObjectType.
        /// </summary>
        byte ObjectType { get; }

        #endregion
    }
}
