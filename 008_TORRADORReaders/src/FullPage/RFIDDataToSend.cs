/*
 * Byte-packed request telling the RF layer which chip files, data groups and checks to read. Every
 * selector is a four-byte int, and the six data-group arrays are fixed inline blocks of 17, 23 and
 * 15 ints, so the whole struct is 640 bytes with puDG1DataEDL at byte 636. default(RFIDDataToSend)
 * leaves every array null, so each must be allocated at its stated length before its elements are
 * set.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Choice of data to read from RFID chip
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct RFIDDataToSend
  {
      
      public int puEFComFile;
      
      public int puEFSodFile;
      
      /// <summary>
      /// Seventeen ints inline at bytes 8 to 75; puValidateDG repeats this size at bytes 88 to 155.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
      public int[] puDGFile;
      
      public int puDG1MRZData;
      
      public int puDG2FaceJPEG;
      
      public int puDG3Fingerprints;
      
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=17)]
      public int[] puValidateDG;
      
      public int puValidateSignedAttrs;
      
      public int puValidateSignature;
      
      public int puChipID;
      
      public int puAirBaudRate;
      
      public int puGetBACStatus;
      
      public int puActiveAuthentication;
      
      public int puValidateDocSignerCert;
      
      public int puGetTerminalAuthStatus;
      
      public int puGetChipAuthStatus;
      
      public int puEFCVCAFile;
      
      public int puCrosscheckEFComEFSod;
      
      public int puPassiveAuthentication;
      
      public int puEFCardAccessFile;
      
      public int puGetSACStatus;
      
      public int puEFCardSecurityFile;
      
      public int puEFChipSecurityFile;
      
      /// <summary>
      /// Twenty-three ints each, at bytes 220 and 312; the two 15-int arrays follow at 404 and 464.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=23)]
      public int[] puDGFileEID;
      
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=23)]
      public int[] puValidateDGEID;
      
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=15)]
      public int[] puDGFileEDL;
      
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=15)]
      public int[] puValidateDGEDL;
      
      /// <summary>
      /// First scalar after the arrays, at byte 524.
      /// </summary>
      public int puEFComDGMap;
      
      public int puEFSodHashMap;
      
      public int puGetDocSignerCert;
      
      public int puDG1EIDDocumentType;
      
      public int puDG2EIDIssuingEntity;
      
      public int puDG3EIDValidityPeriod;
      
      public int puDG4EIDGivenNames;
      
      public int puDG5EIDFamilyNames;
      
      public int puDG6EIDNomDePlume;
      
      public int puDG7EIDAcademicTitle;
      
      public int puDG8EIDDateOfBirth;
      
      public int puDG9EIDPlaceOfBirth;
      
      public int puDG10EIDNationality;
      
      public int puDG11EIDSex;
      
      public int puDG12EIDOptionalData;
      
      public int puDG13EIDBirthName;
      
      public int puDG14EIDWrittenSignature;
      
      /// <summary>
      /// The named EID groups jump from DG14 to DG17; there are no DG15 or DG16 fields.
      /// </summary>
      public int puDG17EIDPlaceOfResidence;
      
      public int puDG18EIDMunicipalityID;
      
      public int puDG19EIDResidencePermit1;
      
      public int puDG20EIDResidencePermit2;
      
      public int puDG21EIDOptionalDataRW;
      
      public int puGetAgeVerificationStatus;
      
      public int puGetDocumentValidationStatus;
      
      public int puGetCommunityIDVerificationStatus;
      
      public int puGetRestrictedIdentificationStatus;
      
      public int puDG6FaceJPEG;
      
      public int puDG7Fingerprints;
      
      /// <summary>
      /// Final field, at byte 636.
      /// </summary>
      public int puDG1DataEDL;
  }
}
