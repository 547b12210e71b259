using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneInputListView
    /// </summary>
    public interface IAccessZoneInputListView : IListView, IInputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        new IAccessZoneInputListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessZoneInputs">The access zone inputs.</param>
        void FillControls(AccessZoneInput[] accessZoneInputs);

        /// <summary>
        /// Fills the inputs.
        /// </summary>
        /// <param name="inputs">The inputs.</param>
        void FillInputs(IList<Dratara.Racs.Domain.MainModule.Entities.Input> inputs);

        /// <summary>
        /// Fills the functions.
        /// </summary>
        /// <param name="functions">The functions.</param>
        void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions);

        /// <summary>
        /// Shows the grid column parameter value.
        /// </summary>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        void ShowGridColumnParameterValue(bool isVisible);
    }
}
