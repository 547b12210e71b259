/*
 * Defines the edit form that mirrors the remote-command add view. FillControls loads the existing
 * link, and the same fill, clear, show and hide members rebuild the object, function and parameter
 * choices. The getters return the edited values. ObjectID and FunctionCode are nullable, so
 * callers must handle an unset object or function, while the two parameter values and the three
 * flags are plain value types.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandEditView : IEditView, ICompositeCommandRemoteCommandEditViewLocalizableElements
    {
        ICompositeCommandRemoteCommandEditViewEvents EventsHandler { get; set; }
        void FillControls(CompositeCommandRemoteCommand compositeCommandRemoteCommand);
        void FillObjectTypes(IList<ListItem> types);
        void FillObjectInstances(IList<NamedEntityBase> objects);
        void FillFunctions(IList<Function> functions);

        short ObjectType { get; }
        int? ObjectID { get; }
        short? FunctionCode { get; }
        int FunctionParameterValue { get; }
        int FunctionParameter2Value { get; }
        bool RaiseEvents { get; }
        bool  CheckAuthorizationForObject{get;}
        bool CheckAuthorizationForFunctionParameter{get;}

        void FillParameterValues(List<ParameterValue> values);
        /// <summary>
        /// Empties the function choices on its own, separately from FillFunctions.
        /// </summary>
        void ClearFunctions();
        void FillParameter2Values(List<ParameterValue> values);
        void ShowParameterTwoValueOption();
        void HideParameterValueOption();
        void ShowParameterOneValueOption();
    }
}
