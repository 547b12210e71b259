/*
 * Defines the add form for a remote command inside a composite command. Object types, object
 * instances and functions each have their own fill method, and a set of show and hide calls
 * decides whether zero, one or two parameter inputs appear. The getters return the chosen values.
 * ObjectID and FunctionCode are nullable, while the two parameter values are plain ints.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandAddView : IAddView, ICompositeCommandRemoteCommandAddViewLocalizableElements
    {
        ICompositeCommandRemoteCommandAddViewEvents EventsHandler { get; set; }
        void FillObjectTypes(IList<ListItem> types);
        void FillObjectInstances(IList<NamedEntityBase> objects);
        void FillFunctions(IList<Function> functions);

        short ObjectType { get; }
        int? ObjectID { get; }
        short? FunctionCode { get; }
        int FunctionParameterValue { get; }
        int FunctionParameter2Value { get; }
        bool RaiseEvents { get; }
        bool CheckAuthorizationForObject { get; }
        bool CheckAuthorizationForFunctionParameter { get; }

        void FillParameterValues(List<ParameterValue> values);
        /// <summary>
        /// Empties the function choices on its own, separately from FillFunctions.
        /// </summary>
        void ClearFunctions();
        void FillParameter2Values(List<ParameterValue> values);
        void ShowParameterTwoValueOption();
        void ShowParameterOneValueOption();
        void HideParameterValueOption();
    }
}
