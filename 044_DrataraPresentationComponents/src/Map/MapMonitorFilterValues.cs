using System;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// The groups of objects the map monitor shows, as flags its filter combines.
    /// </summary>
    [Flags]
    public enum MapMonitorFilterValues
    {
        ShowAccessControl = 1,
        ShowAlarmSystem = 2,
        ShowAutomation = 4,
        ShowCctvDevice = 8,
        ShowFireProtectionSystem = 16
    }
}
