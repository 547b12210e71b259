/*
 * Imported time-attendance mode, holding its code, name and keypad shortcut number.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class TimeAttendanceModeData
    {
        public string Code { get; set; }

        public int KeypadShortcut { get; set; }

        public string Name { get; set; }
    }
}
