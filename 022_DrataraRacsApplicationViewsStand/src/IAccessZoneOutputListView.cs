/*
 * Defines the list of outputs linked to an access zone. The presenter fills the rows from an
 * AccessZoneOutput array and supplies the output and function lists through separate calls.
 */
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOutputListView : IListView, ICommandSource, IOutputAssignedListViewLocalizableElements
    {
        new IAccessZoneOutputListViewEvents EventsHandler { get; set; }
        void FillControls(AccessZoneOutput[] accessZoneOutputs);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
    }
}
