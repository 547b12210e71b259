using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The keypad shortcuts an alarm zone can be given: the numbers a keypad enters, 0 to 998 (as the import of
    /// keypad shortcuts numbers them).
    /// </summary>
    public static class AlarmZoneKeypadShortcutValues
    {
        public static List<ParameterValue> Create()
        {
            return Enumerable.Range(0, 999).Select(i => new ParameterValue { Name = i.ToString(), Value = i }).ToList();
        }
    }
}
