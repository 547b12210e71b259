namespace Dratara.Racs.Domain.MainModule.Enums
{
    /// <summary>
    /// Levels of an alarm (Alarm.EventLevel) that the main window tells apart. The alarm stacks
    /// come in the order fire protection, alarm system, access control, fault (the main window's
    /// dock panel names); access control is the third.
    /// </summary>
    public enum EventLevels
    {
        AccessControlAlarm = 2
    }
}
