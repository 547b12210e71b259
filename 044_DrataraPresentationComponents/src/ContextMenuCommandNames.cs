/*
 * Defines the command name strings for context menu entries as constants. Each value comes from
 * nameof, so it equals the constant's own identifier; for example, ClearAlarm holds "ClearAlarm".
 * Renaming a constant therefore also changes the string that code compares against.
 */
namespace Dratara.Presentation.Components
{
public class ContextMenuCommandNames
{
    public const string ExecuteRemoteCommand = nameof(ExecuteRemoteCommand);
    public const string ExecuteDefaultRemoteCommand = nameof(ExecuteDefaultRemoteCommand);
    public const string ShowEventLog = nameof(ShowEventLog);
    public const string ShowCctvPreview = nameof(ShowCctvPreview);
    public const string ChannelPreview = nameof(ChannelPreview);
    public const string ClearAlarm = nameof(ClearAlarm);
    public const string ShowAlarms = nameof(ShowAlarms);
    public const string ConfirmAlarm = nameof(ConfirmAlarm);
    public const string ArmAlarmSystemZone = nameof(ArmAlarmSystemZone);
    public const string DisarmAlarmSystemZone = nameof(DisarmAlarmSystemZone);
    public const string ClearAlarmSystemZoneAlarm = nameof(ClearAlarmSystemZoneAlarm);
    public const string BlockAlarmSystemInput = nameof(BlockAlarmSystemInput);
    public const string UnBlockAlarmSystemInput = nameof(UnBlockAlarmSystemInput);
    public const string TurnOnAlarmSystemOutput = nameof(TurnOnAlarmSystemOutput);
    public const string TurnOffAlarmSystemOutput = nameof(TurnOffAlarmSystemOutput);
}
}
