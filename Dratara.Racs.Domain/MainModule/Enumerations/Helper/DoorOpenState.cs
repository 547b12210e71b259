namespace Dratara.Racs.Domain.MainModule.Enumerations.Helper
{
    public enum DoorOpenState
    {
        Closed,
        ForcedOpen,
        HeldDown,
        Open,
        Opened,
        Unknown,
    }
}
