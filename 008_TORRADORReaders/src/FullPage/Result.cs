/*
 * Declares the result error codes and two byte-packed structs laid out for interop marshaling.
 * MAG_DATA_FORMAT groups magnetic-stripe content into Start, Length and value fields, with an
 * error code, content type and total length at the front. MsrData holds a holder block and three
 * track blocks, each with two result integers followed by three inline 128-byte buffers. Both
 * structs depend on field order, since that order sets every byte offset.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    // Analysis Erros and Defines - MUST BE SAME ON IMAGESORTING SIDE
    public enum ErrorCodes
    {
        /// <summary>
        /// The values are implicit (0, 1, 2), so inserting or reordering members changes the
        /// numbers that the other side has to match.
        /// </summary>
        OE_NOERROR,      // no errors found by get result
        OE_BADCAST,      // bad cast error is output in message - assert will follow
        OE_UNKNOWN,      // stl wide exception
    };

    #region Magnetic Structures

    /// <summary>
    /// With Pack=1 there is no padding, so each field starts right after the previous one. Changing
    /// a field's type or order shifts the offset of every field after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct MAG_DATA_FORMAT
	{
		public Int32	puErrorCode;
		/// <summary>
		/// An enum with no declared base type is marshaled as a 4-byte int, so this field takes the
		/// same space as the Int32 fields around it.
		/// </summary>
		public BarcodeMagContentType puEmbossedDataType;	// BMCT_AAMVA, BMCT_ANSI_STRING, BMCT_ILO, BMCT_EMPTY
		/// <summary>
		/// This is the only unsigned field in the struct; it keeps 4 bytes, so it does not change
		/// the layout.
		/// </summary>
		public UInt32	puTotalLength;
		/// <summary>
		/// From here to the end, the fields come in threes of Start, Length and a value field, all
		/// Int32. Each three therefore takes 12 bytes after the 12-byte header.
		/// </summary>
		public Int32 puShortDocNameStart;
		public Int32	puShortDocNameLength;
		public Int32	puShortDocName;
		public Int32 puIssuingUnitNameStart;
		public Int32	puIssuingUnitNameLength;
		public Int32	puIssuingUnitName;
		public Int32 puSurnameStart;
		public Int32	puSurnameLength;
		public Int32	puSurname;
		public Int32 puForenamesStart;
		public Int32	puForenamesLength;
		public Int32	puForenames;
		public Int32 puAddressStart;
		public Int32	puAddressLength;
		public Int32	puAddress;
		public Int32 puDateOfBirthStart;
		public Int32	puDateOfBirthLength;
		public Int32	puDateOfBirth;
		public Int32 puSexStart;
		public Int32	puSexLength;
		public Int32	puSex;
		public Int32 puNationalityStart;
		public Int32	puNationalityLength;
		public Int32	puNationality;
		public Int32 puPlaceOfBirthStart;
		public Int32	puPlaceOfBirthLength;
		public Int32	puPlaceOfBirth;
		public Int32 puDateOfIssueStart;
		public Int32	puDateOfIssueLength;
		public Int32	puDateOfIssue;
		public Int32 puRegionOfIssueStart;
		public Int32	puRegionOfIssueLength;
		public Int32	puRegionOfIssue;
		public Int32 puPlaceOfIssueStart;
		public Int32	puPlaceOfIssueLength;
		public Int32	puPlaceOfIssue;
		public Int32 puDocumentNameLine1Start;
		public Int32	puDocumentNameLine1Length;
		public Int32	puDocumentNameLine1;
		public Int32 puDocumentNameLine2Start;
		public Int32	puDocumentNameLine2Length;
		public Int32	puDocumentNameLine2;
		public Int32 puLicenceTypeApprovalNoStart;
		public Int32	puLicenceTypeApprovalNoLength;
		public Int32	puLicenceTypeApprovalNo;
		public Int32 puDrivingLicenceIndicatorsStart;
		public Int32	puDrivingLicenceIndicatorsLength;
		public Int32	puDrivingLicenceIndicators;
		public Int32 puAddressFormatIndicatorStart;
		public Int32	puAddressFormatIndicatorLength;
		public Int32	puAddressFormatIndicator;
		public Int32 puPlaceOfIssueFormatIndicatorStart;
		public Int32	puPlaceOfIssueFormatIndicatorLength;
		public Int32	puPlaceOfIssueFormatIndicator;
		public Int32 puSpareBlank1Start;
		public Int32	puSpareBlank1Length;
		public Int32	puSpareBlank1;
		public Int32 puSurnameIndicatorStart;
		public Int32	puSurnameIndicatorLength;
		public Int32	puSurnameIndicator;
		public Int32 puForenamesIndicatorStart;
		public Int32	puForenamesIndicatorLength;
		public Int32	puForenamesIndicator;
		public Int32 puAddressIndicatorStart;
		public Int32	puAddressIndicatorLength;
		public Int32	puAddressIndicator;
		public Int32 puDateOfBirthIndicatorStart;
		public Int32	puDateOfBirthIndicatorLength;
		public Int32	puDateOfBirthIndicator;
		public Int32 puSexIndicatorStart;
		public Int32	puSexIndicatorLength;
		public Int32	puSexIndicator;
		public Int32 puNationalityIndicatorStart;
		public Int32	puNationalityIndicatorLength;
		public Int32	puNationalityIndicator;
		public Int32 puPlaceOfBirthIndicatorStart;
		public Int32	puPlaceOfBirthIndicatorLength;
		public Int32	puPlaceOfBirthIndicator;
		public Int32 puDateOfIssueIndicatorStart;
		public Int32	puDateOfIssueIndicatorLength;
		public Int32	puDateOfIssueIndicator;
		public Int32 puRegionOfIssueIndicatorStart;
		public Int32	puRegionOfIssueIndicatorLength;
		public Int32	puRegionOfIssueIndicator;
		public Int32 puPlaceOfIssueIndicatorStart;
		public Int32	puPlaceOfIssueIndicatorLength;
		public Int32	puPlaceOfIssueIndicator;
		public Int32 puDocumentNamesIndicatorStart;
		public Int32	puDocumentNamesIndicatorLength;
		public Int32	puDocumentNamesIndicator;
		public Int32 puSpareBlank2Start;
		public Int32	puSpareBlank2Length;
		public Int32	puSpareBlank2;
		/// <summary>
		/// The sign data and string data threes close the struct, using the same Start, Length and
		/// value pattern as the fields above.
		/// </summary>
		public Int32 puSignDataStart;
		public Int32	puSignDataLength;
		public Int32	puSignData;
		public Int32 puStringDataStart;
		public Int32	puStringDataLength;
		public Int32	puStringData;
	};
        
    #endregion // Magnetic Structures

    /// <summary>
    /// Each of the four blocks is 4 + 4 + 3 × 128 = 392 bytes, so the packed struct is 1568 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MsrData
    {
        public Int32 resultHolderResults;  // Float x 4 format
        public Int32 resultHolderType;   // Eg visa = One Track
        /// <summary>
        /// ByValArray stores the 128 bytes inline rather than as a pointer. In a
        /// default-constructed struct the managed array field is null until it is assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[]  fullHolderLtX;  // Full Holder Left
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[]  fullHolderRtX;  // Full Holder Straight
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] fullHolderCenX; // Full Holder Center

        /// <summary>
        /// The track 1 block begins at byte offset 392, right after the holder block's 392 bytes.
        /// </summary>
        public Int32 resultTrack1Results;	// Float x 4 format
        public Int32 resultTrack1Type;	// Eg visa = One Track
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track1LtX; // Full track 1 Left
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track1RtX; // Full track 1 Right
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track1CenX; // Full track 1 Center

        /// <summary>
        /// The track 2 block begins at byte offset 784 (2 × 392).
        /// </summary>
        public Int32 resultTrack2Results;	// Float x 4 format
        public Int32 resultTrack2Type;	// Eg visa = One Track
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track2LtX; // Full track 2 Left
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track2RtX; // Full track 2 Right
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track2CenX; // Full track 2 Center

        /// <summary>
        /// The track 3 block begins at byte offset 1176 (3 × 392). Its last buffer ends at byte
        /// 1568.
        /// </summary>
        public Int32 resultTrack3Results;	// Float x 4 format
        public Int32 resultTrack3Type;	// Eg visa = One Track
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track3LtX; // Full track 3 Left
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track3RtX; // Full track 3 Right
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] track3CenX; // Full track 3 Center	
    };
}
