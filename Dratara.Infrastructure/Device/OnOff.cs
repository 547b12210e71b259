namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device switch, written to the device as 0 or 1. The configurations also name the two
    /// states Non_Active/Active, Disabled/Enabled and ON.
    /// </summary>
    public enum OnOff
    {
        Off = 0,
        On = 1,
        Non_Active = Off,
        Active = On,
        Disabled = Off,
        Enabled = On,
        ON = On
    }
}
