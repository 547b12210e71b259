/*
 * Declares the list of organizations assigned to a person. It is filled with assignment rows, the
 * organizations on offer and the access levels as ListItem values.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonOrganizationAssignedListView : IAssignedListView, IAccessUserPersonOrganizationAssignedListViewLocalizableElements
	{
		/// <summary>
		/// The handler is the shared ICommonOrganizationAssignedListViewEvents type rather than a
		/// person-specific events interface.
		/// </summary>
		ICommonOrganizationAssignedListViewEvents EventsHandler { get; set; }
		void FillControls(OrganizationAccessUserPerson[] organizations);
		void FillOrganizations(List<Organization> organizations);
		void FillAccessLevels(List<ListItem> organizations);
	}
}
