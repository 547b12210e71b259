using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Contract for the list of organizations assigned to an object; the view raises user actions
    /// through EventsHandler and the presenter pushes data back through the Fill methods.
    /// </summary>
    public interface ICommonOrganizationAssignedListView : IAssignedListView, ICommonOrganizationAssignListViewLocalizableElements
    {
        /// <summary>
        /// ICommonOrganizationAssignedListViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        ICommonOrganizationAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="organizations"></param>
        void FillControls(OrganizationObject[] organizations);

        /// <summary>
        /// Fills the Organizations.
        /// </summary>
        /// <param name="organizations"></param>
        void FillOrganizations(List<Organization> organizations);

        /// <summary>
        /// Fills the AccessLevels.
        /// </summary>
        /// <param name="organizations"></param>
        void FillAccessLevels(List<ListItem> organizations);
    }
}
