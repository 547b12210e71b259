/*
 * Drives the function-dependent controls of an assign dialog through six callbacks supplied at
 * construction. Apply finds the function by code and turns authorization on or off. It then asks
 * ParameterValues for the objects of the function's parameter type. A null answer clears and
 * disables the parameter; otherwise the parameter is enabled, labelled with the type's name and
 * filled. FunctionParameterTexts also calls ParameterValues to label list rows the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The settings of a dialog that assigns an input, output, function key or control command with a function
    /// (the dialogs of every owner have the same controls): a status function asks no authorization, and the
    /// parameter offers the objects of the function's parameter type where a service lists them.
    /// </summary>
    public class FunctionAssignSettings
    {
        /// <summary>
        /// Callbacks into the dialog, stored as given; Apply calls them without null checks.
        /// </summary>
        private readonly Action _enableAuthorization;
        private readonly Action _disableAuthorization;
        private readonly Action _enableParameter;
        private readonly Action _clearAndDisableParameter;
        private readonly Action<string> _setParameterLabel;
        private readonly Action<IEnumerable<ParameterValue>> _fillParameterValues;

        public FunctionAssignSettings(Action enableAuthorization, Action disableAuthorization, Action enableParameter,
            Action clearAndDisableParameter, Action<string> setParameterLabel, Action<IEnumerable<ParameterValue>> fillParameterValues)
        {
            _enableAuthorization = enableAuthorization;
            _disableAuthorization = disableAuthorization;
            _enableParameter = enableParameter;
            _clearAndDisableParameter = clearAndDisableParameter;
            _setParameterLabel = setParameterLabel;
            _fillParameterValues = fillParameterValues;
        }

        /// <summary>Sets the dialog for the function with this code among the functions offered.</summary>
        public void Apply(IEnumerable<Function> functions, int functionCode, IServerProxy serverProxy)
        {
            // A null function list or an unknown code leaves function null; with duplicate codes
            // the first match wins.
            var function = functions?.FirstOrDefault(f => f.Code == functionCode);
            // A missing function is treated like a status function, so authorization is disabled.
            if (function == null || function.IsStatusFunction())
            {
                _disableAuthorization();
            }
            else
            {
                _enableAuthorization();
            }
            // A missing function and a parameter type without a case in ParameterValues both give
            // null, which clears and disables the parameter.
            var values = function == null ? null : ParameterValues(function.ParameterType, serverProxy);
            if (values == null)
            {
                _clearAndDisableParameter();
                return;
            }
            _enableParameter();
            // The label is the enum member's name; for example, ParameterType.AccessDoor gives
            // "AccessDoor".
            _setParameterLabel(function.ParameterType.ToString());
            _fillParameterValues(values);
        }

        /// <summary>
        /// Null means no object list exists for this type. An empty list from a service is not
        /// null, so Apply still enables the parameter, with no choices.
        /// </summary>
        internal static List<ParameterValue> ParameterValues(ParameterType parameterType, IServerProxy serverProxy)
        {
            switch (parameterType)
            {
                case ParameterType.AlarmZone:
                    return Values(serverProxy.GetService<IAlarmZoneProxyService>().GetAllListItems());
                case ParameterType.AccessPoint:
                    return Values(serverProxy.GetService<IAccessPointProxyService>().GetAllListItems());
                case ParameterType.AccessDoor:
                    // Access doors come from GetAll, the other types from GetAllListItems.
                    return Values(serverProxy.GetService<IAccessDoorProxyService>().GetAll());
                case ParameterType.AccessZone:
                    return Values(serverProxy.GetService<IAccessZoneProxyService>().GetAllListItems());
                case ParameterType.AutomationPoint:
                    return Values(serverProxy.GetService<IAutomationPointProxyService>().GetAllListItems());
                default:
                    return null;
            }
        }

        private static List<ParameterValue> Values(IEnumerable<NamedEntityBase> objects)
        {
            // Each object becomes its name and ID, in the order given; ToList enumerates the
            // service result once.
            return objects.Select(o => new ParameterValue { Name = o.Name, Value = o.ID }).ToList();
        }
    }
}
