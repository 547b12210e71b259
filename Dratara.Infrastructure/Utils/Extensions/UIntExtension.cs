namespace Dratara.Infrastructure.Utils.Extensions
{
    /// <summary>
    /// The two halves of a 32-bit value that holds two 16-bit parameters (a remote command's
    /// function parameter and its second parameter).
    /// </summary>
    public static class UIntExtension
    {
        /// <summary>The high-order half.</summary>
        public static ushort GetFirstTwoBytesValue(this uint value)
        {
            return (ushort)(value >> 16);
        }

        /// <summary>The low-order half.</summary>
        public static ushort GetLastTwoBytesValue(this uint value)
        {
            return (ushort)(value & 0xFFFF);
        }
    }
}
