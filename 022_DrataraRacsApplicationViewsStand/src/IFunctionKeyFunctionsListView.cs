/*
 * Declares a list view of objects paired with functions for a function key. FillControls loads the
 * rows and FillObjectTypes loads the object type choices. GetSelectedRow returns the
 * ObjectWithFunction row the user has picked.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyFunctionsListView : IListView, IFunctionKeyFunctionsListViewLocalizableElements
    {
        IFunctionKeyFunctionsListViewEvents EventsHandler { get; set; }
        void FillControls(IList<ObjectWithFunction> objectsWithFunction);
        void FillObjectTypes(IList<ListItem> objectTypes);
        ObjectWithFunction GetSelectedRow();
    }
}
