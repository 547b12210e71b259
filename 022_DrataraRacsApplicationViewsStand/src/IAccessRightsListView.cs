/*
 * Contract for the grid that lists access rights. The presenter loads the rows and the type and
 * target lookups, then switches each assign button on or off, typically according to the current
 * selection. Button clicks and other actions return through EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsListView : IListView, IAccessRightsListViewLocalizableElements
    {
        IAccessRightsListViewEvents EventsHandler { get; set; }

        void FillControls(AccessRights[] accessRightses);
        void FillTypes(IList<ListItem> types);
        void FillTargets(IList<ListItem> targets);

        /// <summary>
        /// Each assign target has its own enable and disable pair, so the presenter sets every
        /// button separately.
        /// </summary>
        void EnableAssignToCredentialsButton();
        void DisableAssignToCredentialsButton();

        void EnableAssignToPersonsButton();
        void DisableAssignToPersonsButton();

        void EnableAssignToAssetsButton();

        void DisableAssignToAssetsButton();

        void EnableAssignToGroupsButton();
        void DisableAssignToGroupsButton();
    }
}
