using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Common interface for all views used to list various output assigned functions. Includes all localized strings.
    /// </summary>
    public interface IOutputFunctionsListView : IListView, IOutputFunctionsListViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IOutputFunctionsListViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        IOutputFunctionsListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Each row pairs an object with the function it has on this output.
        /// </summary>
        void FillControls(IList<ObjectWithFunction> objectsWithFunction);

        /// <summary>
        /// Fills the object type choices with list items.
        /// </summary>
        void FillObjectTypes(IList<ListItem> objectTypes);

        /// <summary>
        /// Returns the row that is currently selected in the grid.
        /// </summary>
        ObjectWithFunction GetSelectedRow();

    }
}
