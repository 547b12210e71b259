namespace Dratara.Infrastructure.Device.FireProtectionSystem
{
    /// <summary>
    /// The fire protection systems a virtual terminal can be connected to; each has its own
    /// parameters editor.
    /// </summary>
    public enum FireProtectionSystemProvider
    {
        Ixdalin,
        SiemensSinteso,
        Esser,
        Schrack,
        Polon6000,
        Polon4000
    }
}
