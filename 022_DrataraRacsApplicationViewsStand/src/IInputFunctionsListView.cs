using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Helpers;

using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Custom ListView interface for InputFunctions.
    /// </summary>
    public interface IInputFunctionsListView : IListView, IInputFunctionsListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        new IInputFunctionsListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="objectsWithFunction">Domain object to file controls UI with.</param>
        void FillControls(IList<ObjectWithFunction> objectsWithFunction);

        /// <summary>
        /// Fills the ObjectTypes.
        /// </summary>
        /// <param name="objectTypes">Domain value items to file ObjectType with</param>
        void FillObjectTypes(IList<ListItem> objectTypes);

        /// <summary>
        /// Determines what item is selected in the gridview.
        /// </summary>
        /// <returns>Selected object in the gridview.</returns>
        ObjectWithFunction GetSelectedRow();
    }
}
