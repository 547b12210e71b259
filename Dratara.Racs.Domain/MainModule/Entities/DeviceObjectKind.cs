namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DeviceObjectKind
    {
        Credential,
        Display,
        In,
        Out,
        PinPad,
        PowerSupply,
    }
}
