using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneFunctionKeyListView
    /// </summary>
    public interface IAccessZoneFunctionKeyListView : IListView, IFunctionKeyAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneFunctionKeyListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessZoneFunctionKeys">The access zone function keys.</param>
        void FillControls(AccessZoneFunctionKey[] accessZoneFunctionKeys);

        /// <summary>
        /// Fills the function keys.
        /// </summary>
        /// <param name="FunctionKeys">The function keys.</param>
        void FillFunctionKeys(IList<Dratara.Racs.Domain.MainModule.Entities.FunctionKey> FunctionKeys);

        /// <summary>
        /// Fills the functions.
        /// </summary>
        /// <param name="functions">The functions.</param>
        void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions);
    }
}
