using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The parameter of each row of a list of assigned inputs, function keys or control commands as its add and edit
    /// dialogs show it (<see cref="FunctionAssignSettings"/>): the parameter type of the row's function as the label,
    /// where the dialog offers the objects of that type, and the name of the object the stored value is.
    /// </summary>
    public static class FunctionParameterTexts
    {
        /// <summary>Gives each row (null rows are passed over) its texts through set(row, type text, value text).</summary>
        public static TRow[] Apply<TRow>(IEnumerable<Function> functions, IServerProxy serverProxy, Action<TRow, string, string> set, params TRow[] rows)
            where TRow : class, IEntityAssignedObject
        {
            var values = new Dictionary<ParameterType, List<ParameterValue>>();
            foreach (var row in rows.Where(r => r != null))
            {
                var function = functions?.FirstOrDefault(f => f.Code == row.FunctionCode);
                List<ParameterValue> offered = null;
                if (function != null && !values.TryGetValue(function.ParameterType, out offered))
                {
                    values[function.ParameterType] = offered = FunctionAssignSettings.ParameterValues(function.ParameterType, serverProxy);
                }
                set(row, offered == null ? null : function.ParameterType.ToString(), offered?.FirstOrDefault(v => v.Value == row.ParameterValue)?.Name);
            }
            return rows;
        }
    }
}
