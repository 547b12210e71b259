/*
 * Copies the values of a control command dialog onto a command, and both the add and edit
 * presenters use it, so they set the same seven fields.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the control command add and edit dialogs put into a command.
    /// </summary>
    internal static class ControlCommandFields
    {
        public static void Read(ControlCommand command, string name, string description, int? scheduleId, bool multifunction,
            int functionLimit, bool registerEventOnUsed, int? usedEventCode)
        {
            command.Name = name;
            command.Description = description;
            command.ActivityScheduleID = scheduleId;
            command.IsMultifunction = multifunction;
            command.FunctionLimit = functionLimit;
            command.RegisterEventOnUsed = registerEventOnUsed;
            // With no event code chosen (null), the stored code is 0.
            command.UsedEventCode = usedEventCode ?? 0;
        }
    }
}
