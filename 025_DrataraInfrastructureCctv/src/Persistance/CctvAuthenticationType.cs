namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// How the program authenticates at a CCTV device or server; stored and shown as a byte.
    /// </summary>
    public enum CctvAuthenticationType : byte
    {
        /// <summary>
        /// User and password of the device
        /// </summary>
        Basic,
        /// <summary>
        /// Windows account given by user and password
        /// </summary>
        WindowsBasic,
        /// <summary>
        /// Windows account the program runs as
        /// </summary>
        WindowsNtlm
    }
}
