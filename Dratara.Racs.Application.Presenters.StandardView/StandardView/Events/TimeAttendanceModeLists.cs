using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The choices of the time attendance mode screens: the statuses and types a mode records, by
    /// their names, and the keys of the keypad shortcut.
    /// </summary>
    public static class TimeAttendanceModeLists
    {
        public static IList<ListItem> Statuses
        {
            get { return Of<TaModeStatus>(); }
        }

        public static IList<ListItem> Types
        {
            get { return Of<TaModeType>(); }
        }

        public static List<ParameterValue> KeypadShortcutValues
        {
            get { return AccessDoorLookups.KeypadShortcutValues; }
        }

        private static IList<ListItem> Of<TEnum>()
        {
            return Enum.GetValues(typeof(TEnum)).Cast<object>()
                .Select(value => new ListItem { ID = (int)value, Name = value.ToString(), Value = ((int)value).ToString() }).ToList();
        }
    }
}
