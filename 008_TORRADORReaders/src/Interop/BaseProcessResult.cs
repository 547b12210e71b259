/*
 * Common packed header placed first in every ProcessResult struct here, holding process name and
 * type, category, weighting, confidence with its success threshold, X and Y offsets and two
 * pass/fail flags.
 */
using System;

using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct BaseProcessResult
    {

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puProcessName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puProcessTypeStr;
        public ProcessType puProcessType;

        public ProcessCategory puProcessCategory;

        public Int32 puWeighting;

        public Single puConfidence;

        public Single puConfidenceSuccessThreshold;

        public Double puXOffset;

        public Double puYOffset;

        /// <summary>
        /// Marshalled as one byte, not the four-byte default for bool, so the packed offsets line
        /// up with the native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public Boolean puResult;

        [MarshalAs(UnmanagedType.I1)]
        public Boolean puMandatoryFailFromProcess;
    };
}
