namespace Dratara.Racs.Domain.MainModule.Core.Constants
{
    /// <summary>
    /// What the ports of virtual terminals can do.
    /// </summary>
    public static class VirtualTerminalPortCapabilities
    {
    }
}
