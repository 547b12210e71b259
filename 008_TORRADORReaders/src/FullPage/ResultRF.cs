using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.FullPage
{
    /// <summary>
    /// This result carries managed arrays and strings with no layout attributes, so it is filled on
    /// the managed side and is not passed to native code as is.
    /// </summary>
    public struct ResultRF
    {
        /// <summary>
        /// Return each Data-Subgroup's, security check outcome <br/>
        /// (puDataGroupList[0] = SOD, puDataGroupList[14] = Com, puDataGroupList[6] = DG7) where each [i] value <br/>
        /// contained in DG6, traceable to the puDataGroup_SOD hash values.
        /// </summary>
        public TriState[] puDataGroupList;

        /// <summary>
        /// Get the associated SOD file, integrity check result, i.e. puDataGroup_SOD = TriState.TS_True
        /// </summary>
        public TriState puDataGroup_SOD;

        /// <summary>
        /// Get the associated COM file, integrity check result, i.e. puDataGroup_EFCOM  = TriState.TS_True
        /// </summary>
        public TriState puDataGroup_EFCOM;

        /// <summary>
        /// Get the associated CardAccess/PACEInfo file, PA integrity check result, i.e. puDataGroup_EFCardAccess = TriState.TS_True
        /// </summary>
        public TriState puDataGroup_EFCardAccess;

        /// <summary>
        /// Return an array of all Data-Subgroups integrity check results,  <br/>
        /// (puDataGroupValidateList[0] = SOD, puDataGroupValidateList[11] = 0x6B, puDataGroupValidateList[8] = 0x73) traceabe <br/>
        /// to organization specific subgroups and their integrity result.
        /// </summary>
        public ValidationCode[] puDataGroupValidateList;

        /// <summary>
        /// Get the associated Data-Subgroup COM (tag 0x60), integrity check result.
        /// </summary>
        public ValidationCode puDataGroupValidate_EFCOM;

        /// <summary>
        /// Get the Data-Subgroup SOD hash-signed data check result, 
        /// i.e, EF.Com:6081643038800001 = 3038800001, maps to tag 0x30, phase2 + data1;
        /// </summary>
        public ValidationCode puSOD_HASH_Result;

        /// <summary>
        /// Get the Data-Subgroup SOD Digital signature data check result, 
        /// i.e. SOD:7783050d6f00308205093080034da003020102020b04000000000001157ae61d300d0609
        /// </summary>
        public ValidationCode puSOD_DS_Result;

        /// <summary>
        /// Get the Data-Subgroup Document-Signer-Certificate chain data check result,
        /// i.e. puSOD_DOC_SIGNER_Result = ValidationCode.VC_MATCHED
        /// </summary>
        public ValidationCode puSOD_DOC_SIGNER_Result;

        /// <summary>
        /// Get the Basic-Access-Control (BAC) check result, i.e. puBAC_Result = TriState.TS_True
        /// </summary>
        public TriState puBAC_Result;

        /// <summary>
        /// Get the Secure-Access-Control (SAC) check result, i.e. puSAC_Result = TriState.TS_True
        /// </summary>
        public TriState puSAC_Result;

        /// <summary>
        /// Get the Chip-Active-Authentication (CAA) check result, i.e. puAA_Result = TriState.TS_True
        /// </summary>
        public TriState puAA_Result;

        /// <summary>
        /// Get the EAC Certification-Verification-Authority processing result, i.e. puEAC_CVCA_Result = TriState.TS_True
        /// </summary>
        public TriState puEAC_CVCA_Result;

        /// <summary>
        /// Get the EAC Chip-Authentication processing result,  i.e. puEAC_CHIP_Result = TriState.TS_True
        /// </summary>
        public TriState puEAC_CHIP_Result;

        /// <summary>
        /// Get the EAC Terminal-Authentication processing result, i.e. puEAC_TERM_Result = TriState.TS_True
        /// </summary>
        public TriState puEAC_TERM_Result;

        /// <summary>
        /// Get the EFCOM to SOD comparison processing result, as in ICAO Annex-A(8303), 4.6.3, Framework without bit-by-bit comparison. 
        /// i.e. puEFCOMtoSOD_Result = TriState.TS_True
        /// </summary>
        public TriState puEFCOMtoSOD_Result;

        /// <summary>
        /// Get the chip&apos;s forename and surname comparison processing result, as in ICAO Annex-A(8303), 4.6.4. <br/>
        /// i.e. puMRZtoMRZ_Result = TriState.TS_True
        /// </summary>
        public TriState puMRZtoMRZ_Result;

        /// <summary>
        /// Get the chip ID, i.e. &ldquo;0440DD3E7F0000&rdquo;.
        /// </summary>
        public string puChipID;

        /// <summary>
        /// Get the communication rate of the chip, i.e. 286Kbit/s = &ldquo;266,286&rdquo;.
        /// </summary>
        public string puAirBaud;
    }
}
