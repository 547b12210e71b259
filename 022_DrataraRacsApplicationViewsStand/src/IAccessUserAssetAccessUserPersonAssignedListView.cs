/*
 * Contract for the list of persons assigned to an item. The presenter fills it with
 * AccessUserPerson rows.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessUserPersonAssignedListView : IAssignedListView
    {
        IAccessUserAssetAccessUserPersonAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(AccessUserPerson[] accessUserPersons);

        /// <summary>
        /// Gives the view the ids of the persons removed most recently.
        /// </summary>
        void SetLastRemovedPersonsIds(int[] ids);
    }
}
