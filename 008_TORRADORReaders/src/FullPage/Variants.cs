using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    #region Structs

    /// <summary>
    /// The fixed char array sizes (6 and 31) are native buffer lengths, so values longer than these
    /// are cut off.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Variants
    {
        /// <summary>
        /// Unique Ocrd Identifier.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public char[] id;

        /// <summary>
        /// Display Text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public char[] idText;

        /// <summary>
        /// Marshalled as a four-byte integer so the enum width matches the native field.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public OCRDTypeStrPos idType;

        /// Used by VIZCSNET etc.
        public byte extendedCsIncludeFiller;

        /// Used by VIZCSNET etc since filler characters are valid so don't generate a CS warning
        public byte csumWarning;
    }
    #endregion
}
