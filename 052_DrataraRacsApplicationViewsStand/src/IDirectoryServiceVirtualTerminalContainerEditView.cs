using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Edit screen for an existing container; unlike the add screen, AccessUserGroupID has no
	/// setter here.
	/// </summary>
	public interface IDirectoryServiceVirtualTerminalContainerEditView : IEditView, IDirectoryServiceVirtualTerminalContainerEditViewLocalizableElements
	{
		/// <summary>
		/// IDirectoryServiceVirtualTerminalContainerEditViewEvents interface implementation required to delegate event actions to presenter.
		/// </summary>
		IDirectoryServiceVirtualTerminalContainerEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Access UserGroups.
        /// </summary>
        /// <param name="groups"></param>
        void FillAccessUserGroups(IList<AccessUserGroup> groups);

		/// <summary>
		/// Fills the Domains.
		/// </summary>
		/// <param name="domainNames"></param>
		void FillDomains(IList<string> domainNames);

		/// <summary>
		/// Fills the Controls.
		/// </summary>
		/// <param name="directoryServiceTerminalContainer"></param>
		void FillControls(DirectoryServiceVirtualTerminalContainer directoryServiceTerminalContainer);

        #region Properties

        /// <summary>
        /// Gets DomainName.
        /// </summary>
        string DomainName { get; }

        /// <summary>
        /// Gets AccessUserGroupID.
        /// </summary>
        int? AccessUserGroupID { get; }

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
