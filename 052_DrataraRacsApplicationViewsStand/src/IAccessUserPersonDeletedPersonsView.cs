/*
 * Contract for an assign-style view of deleted persons. It is filled from an AccessUserPerson
 * array, reports its row count through Count, removes persons by id, and selects the focused row.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserPersonDeletedPersonsView : IAssignView, IAccessUserPersonDeletedPersonsViewLocalizableElements
    {
        IAccessUserPersonDeletedPersonsViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserPerson[] accessUserPersons);
        int Count();
        void RemovePersonsFromView(int[] personsIds);
        void SelectFocused();
    }
}
