/*
 * Commands for alarm system zones, inputs and outputs, for notes and for adding a feeder.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RacsCommand
    {
        AddFeeder = 2121,
        ArmAlarmSystemZone = 1,
        /// <summary>
        /// Numbered on from ArmAlarmSystemZone's 1, so this is 2 and UnBlockAlarmSystemInput is 11.
        /// </summary>
        BlockAlarmSystemInput,
        ClearAlarmSystemZoneAlarm,
        DisarmAlarmSystemZone,
        NoteAdd,
        NoteDelete,
        NoteEdit,
        NoteShow,
        TurnOffAlarmSystemOutput,
        TurnOnAlarmSystemOutput,
        UnBlockAlarmSystemInput,
    }
}
