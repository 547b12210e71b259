/*
 * Contract for the display line edit view. The presenter fills in the line, the function list and
 * the parameter values, then reads back the chosen function code and the optional parameter value.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayLineEditView : IEditView, IDisplayLineEditViewLocalizableElements
    {
        /// <summary>
        /// Narrows the base handler type to display line edit events.
        /// </summary>
        new IDisplayLineEditViewEvents EventsHandler { get; set; }
        void FillControls(DisplayLine displayLine);
        void FillFunctions(IList<DisplayFunction> displayFunctions);
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void ClearParameterValue();
        int FunctionCode { get; }
        int? ParameterValue { get; }
    }
}
