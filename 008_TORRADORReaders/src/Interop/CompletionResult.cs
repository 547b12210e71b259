/*
 * Packed summary of a processed document: flip-side names, authentication confidence with its
 * minimum, timings, pass and fail counts, scan number and directory, a TriState overall result and
 * three flags.
 */
using System;
using System.Runtime.InteropServices;

using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct CompletionResult
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puSpecificNameFlipSide;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puVariantNameFlipSide;

        public Single puMininumAuthConfidence;

        public Single puAuthConfidence;

        public Int32 puTimeTakenToProcessDocument;

        public Int32 puTotalTimeTaken;

        public Int32 puPassedAuthenticationCount;

        public Int32 puFailedAuthenticationCount;

        public Int32 puScanNumber;

        /// <summary>
        /// Fixed 3000-character inline buffer, which makes up most of the struct's size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3000)]
        public String puScanDirectory;

        public TriState puAuthenticationResult;

        /// <summary>
        /// Each of these bools is marshalled as a single byte to match the packed native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public Boolean puFlipSideScanAvailable;

        [MarshalAs(UnmanagedType.I1)]
        public Boolean puFlipSideIdentified;

        [MarshalAs(UnmanagedType.I1)]
        public Boolean puMandatoryFailFromProcess;
    };
}
