namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RacsCommand
    {
        AddFeeder,
        ArmAlarmSystemZone,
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
