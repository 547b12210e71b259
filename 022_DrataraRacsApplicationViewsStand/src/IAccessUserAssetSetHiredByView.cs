/*
 * Declares a form that chooses the person who hired an asset. FillControls takes an array of
 * persons, and LastSelectedRowID returns the int id of the row last selected.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;

using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetSetHiredByView : IAssignView,
                                              IAssignViewLocalizableElements
    {
        IAccessUserAssetSetHiredByViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserPerson[] accessUserPersons);
        int LastSelectedRowID { get; }
    }
}
