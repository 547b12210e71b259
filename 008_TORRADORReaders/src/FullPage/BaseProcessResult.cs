using System;

namespace TORRADOR.Readers.FullPage
{
    /// <summary>
    /// Managed record for one check's outcome. puResult is tied to puConfidence and
    /// puConfidenceSuccessThreshold, for example confidence 0.72 against threshold 0.80 gives a
    /// failing result.
    /// </summary>
    public struct BaseProcessResult
    {
        public string puProcessName;            // name of the check process; should be human readable
        public string puProcessTypeStr;        // the ICAO code for this check, such as 6600 or 6707
        public ProcessType puProcessType;       // TORRADOR.Readers.FullPage.ProcessType
        public ProcessCategory puProcessCategory;// TORRADOR.Readers.FullPage.ProcessCategory
        /// <summary>
        /// Relative weight of this check. It has no unit of its own.
        /// </summary>
        public Int32 puWeighting;
        public bool puResult;                   // Success/Fail
        public bool puMandatoryFailFromProcess; // Can't Identify a document based on this process
        public float puConfidence;              // how 'sure' this process was of the answer
        public float puConfidenceSuccessThreshold; // how confident the process had to be in order for puResult  be returned as 'true'.
        public double puXOffset;                // Distance to shift rect's left in mm
        public double puYOffset;                // Distance to shift rect's bottom in mm
    };
}
