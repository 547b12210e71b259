/*
 * Defines the person list view. The presenter fills it with persons and the group, department and
 * position lookups, removes a single row by ID, and switches the factor-data button on or off.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonListView : IListView, ILiteAccessUserPersonListViewLocalizableElements
    {
        ILiteAccessUserPersonListViewEvents EventsHandler { get; set; }
        void FillControls(IList<AccessUserPerson> accessUserPersons);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillDepartments(IList<UniversalDictionaryItem> departments);
        void FillPositions(IList<UniversalDictionaryItem> positions);
        /// <summary>
        /// Takes the int ID of a person and drops that person's row without reloading the whole
        /// list.
        /// </summary>
        void RemovePersonFromView(int id);
        /// <summary>
        /// Turns on or off the button that raises OnProvideFactorData.
        /// </summary>
        void ProvideFactorDataBtnEnabled(bool enabled);
    }
}
