using System;

namespace TORRADOR.Readers.FullPage
{ 
  /// <summary>
  /// Pack = 1 removes all padding, so the field order and sizes here must match the native
  /// structure byte for byte. Reordering, inserting or resizing any field shifts every field after
  /// it.
  /// </summary>
  [System.Runtime.InteropServices.StructLayoutAttribute( 
    System.Runtime.InteropServices.LayoutKind.Sequential,  
    Pack = 1
    )
  ]
  public struct DataSendSet
  {
    //maximum path length on a windows machine.
    private const Int32 MAX_PATH = 260;
    // indicates if we should be sending anything else - if this value is false, then
    // we probably don't want to send anything else.
    public Int32 send;
    // indicates if we want to send the other special things - "Document type",
    // "Document subtype" etc...
    public Int32 special;
    // indicates if we want to recieve data about the rear of the document.
    public Int32 sendRear;
    // the overall compression we would like to apply to the images that are 
    // sent back to the callee.
    public Int32 compression;
    // sets how big the resultant images are.
    public System.Single size;
    // the names that the resultant images should be saved as.  If you don't specify
    // this, the results are retrivable only from memory - no file is saved.
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=MAX_PATH)]
    public char[] IRFname;
    /// <summary>
    /// Each file name array takes a fixed block of MAX_PATH (260) chars in the native layout,
    /// whatever the length of the managed array. The default ANSI character set marshals each char
    /// as one byte.
    /// </summary>
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=MAX_PATH)]
    public char[] UVFname;
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=MAX_PATH)]
    public char[] VisFname;
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=MAX_PATH)]
    public char[] PhotoFname;
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=MAX_PATH)]
    public char[] Reserved1Fname;
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=MAX_PATH)]
    public char[] Reserved2Fname;
    // indicate whether we want to send to serial or to the sockets, or both - this
    // is not currently supported by the imaging services.
    public byte sendSerial;
    // not currently supported.
    public byte sendSockets;
    /// <summary>
    /// This is a 32-bit value, unlike the two one-byte flags just above it, so changing its type
    /// moves every later field.
    /// </summary>
    public Int32 sendWaitTime;
    // indicates we want a full colour UV image if we also get PU mode 5.
    public byte puTrueColourUV;
    // non-zero is on, zero is off. - this disables the ENTIRE reader- you can't
    // send any commands to it if it's disabled.
    public Int32 enabled;
    // note- you might THINK that this is an execution state - it is not.  This is the
    // state that we want the reader to be in after StartUp has been called; set enabled
    // to be zero wouldn't be valid unless we were already put in the execution state -
    // for example, if we wanted to enable the reader via the DLL, we would set the 
    // start up state to one of the execution states, and then set enabled to be 0,
    // which forces a recalculation of the start up state.
    public ReaderState startupState;
    // on a read, automatically go back to the initialised state.
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
    public bool autoDisableAfterRead;
    // the data to send out to the EMV chip.
    public TORRADOR.Readers.FullPage.RFIDDataToSend rfid;        // the actual data.
    /// <summary>
    /// This is a single byte, packed with no padding between the rfid block and imageFormat.
    /// </summary>
    public byte progress;
    // image Mode, this takes on a value from ImageFormats.
    public ImageFormats imageFormat;
    /// <summary>
    /// This is embedded by value, so its whole size sits inline between imageFormat and
    /// autoOrientation.
    /// </summary>
    public TORRADOR.Readers.FullPage.UHFDataToSend uhf;
    /// <summary>
    /// This is a 32-bit int flag rather than an I1 bool, and it takes four bytes in the layout.
    /// </summary>
    public Int32 autoOrientation;
    // flags whether we should send a load of DCA data back.
    public Int32 sendDCA;
    /// <summary>
    /// These are bit masks to OR together. Each bit requests one kind of data from a read.
    /// </summary>
    public class Flags
    {
      public const Int32 CODELINE = 0x00000001;
      public const Int32 VISIBLEIMAGE = 0x00000002;
      public const Int32 IRIMAGE = 0x00000004;
      public const Int32 UVIMAGE = 0x00000008;
      /// <summary>
      /// COAXVIS and RESERVED1 share the value 0x10, so testing either one tests the same bit.
      /// </summary>
      public const Int32 COAXVIS = 0x00000010;
      // deprecated
      public const Int32 RESERVED1 = 0x00000010;

      /// <summary>
      /// 0x40 is skipped between PHOTOIMAGE and CHECKSUM.
      /// </summary>
      public const Int32 PHOTOIMAGE = 0x00000020;
      public const Int32 CHECKSUM = 0x00000080;
      public const Int32 BARDATA = 0x00000100;
      /// <summary>
      /// COAXIR and RESERVED2 share the value 0x200, so the two names cannot be told apart in a
      /// mask.
      /// </summary>
      public const Int32 COAXIR = 0x00000200;
      // deprecated
      public const Int32 RESERVED2 = 0x00000200;

      public const Int32 QA = 0x00000400;
      public const Int32 SECURITYCHECK = 0x00000800;
      /// <summary>
      /// 0x1000 is skipped here.
      /// </summary>
      public const Int32 SMARTCARD = 0x00002000;
      public const Int32 DOCMARKERS = 0x00004000;
      /// <summary>
      /// AUTHENTICATION (0x20000) is listed out of numeric order and sits above OVDIMAGE1 and
      /// OVDIMAGE2.
      /// </summary>
      public const Int32 AUTHENTICATION = 0x00020000;
      public const Int32 OVDIMAGE1 = 0x00008000;
      public const Int32 OVDIMAGE2 = 0x00010000;
      public const Int32 BARCODEIMAGE = 0x00040000;
      public const Int32 SWIPE = 0x00080000;
      public const Int32 AAMVA = 0x00100000;
      public const Int32 CHECKSUMEXTENDED = 0x00200000;
      /// <summary>
      /// The written form 0x0400000 equals 0x00400000, the next bit after CHECKSUMEXTENDED.
      /// </summary>
      public const Int32 UHF = 0x0400000;
      public const Int32 MAGDATA = 0x0800000;
      /// <summary>
      /// The DCA values reuse low bits already taken by CODELINE (0x1), IRIMAGE (0x4), UVIMAGE
      /// (0x8), COAXVIS (0x10) and PHOTOIMAGE (0x20). A mask value alone cannot say which set it
      /// belongs to.
      /// </summary>
      public const Int32 DCAINPSECTION = 0x00001;
      public const Int32 DCAAUTHENTICATION = 0x00004;
      public const Int32 DCAIDENTIFYRESULT = 0x00008;
      public const Int32 DCACOMPLETIONRESULT = 0x00010;
      public const Int32 DCAVERIFIERRESULT = 0x00020;
    };
  };
}
namespace TORRADOR.Readers
{
  // a full set of data in the raw
  [System.Runtime.InteropServices.StructLayoutAttribute( 
    System.Runtime.InteropServices.LayoutKind.Sequential, 
    Pack = 1)]
    public struct AAMVAData
    {
        public TORRADOR.Readers.AAMVAParsedData Parsed;
        public TORRADOR.Readers.AAMVAHeader Header;
        public Int32 DataItemCount;
        /// <summary>
        /// DataItemCount gives the number of entries in DataItems.
        /// </summary>
        public TORRADOR.Readers.AAMVADataItem[] DataItems;
    };

[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]
public struct AAMVADataItem
{
  /// <summary>
  /// ByValTStr with SizeConst 4 leaves room for 3 characters plus the terminating null.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=4)]
  public string ID;
  /// <summary>
  /// Name and Value are each fixed 3000-char inline buffers, so one item is about 6 KB in the
  /// native layout.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string Name;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string Value;
};


/// <summary>
/// The values run from 0 in declaration order. UNK is 0, so a zeroed field reads as unknown.
/// </summary>
public enum AAMVAEyeColour					
{					
  EYE_COLOUR_UNK,		// Unkown or unknown value
  EYE_COLOUR_BLK,		// Black
  EYE_COLOUR_BLU,		// Blue
  EYE_COLOUR_BRO,		// Brown
  EYE_COLOUR_GRY,		// Gray
  EYE_COLOUR_GRN,		// Green
  EYE_COLOUR_HAZ,		// Hazel
  EYE_COLOUR_MAR,		// Maroon
  EYE_COLOUR_PNK,		// Pink
  EYE_COLOUR_DIC		// Dichromatic
};					

/// <summary>
/// HAIR_COLOUR_UNK is 0, so a zeroed field reads as unknown. Order fixes the numbers passed across
/// the boundary.
/// </summary>
public enum AAMVAHairColour					
{					
  HAIR_COLOUR_UNK,		// Unknown or unknown value
  HAIR_COLOUR_BAL,		// Bald
  HAIR_COLOUR_BLK,		// Black
  HAIR_COLOUR_BLN,		// Blonde
  HAIR_COLOUR_BRO,		// Brown
  HAIR_COLOUR_GRY,		// Gray
  HAIR_COLOUR_RED,		// Red/Auburn
  HAIR_COLOUR_SDY,		// Sandy
  HAIR_COLOUR_WHI 		// White
};										
										
										

// a list of sub-fields applicable to both versions 1 and 2
[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]
public struct AAMVAHeader
{
  /// <summary>
  /// SizeConst 6 holds at most 5 characters before the terminator.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=6)]
  public string FileType;
  //can safely copy these values to fixed buffer of [7] for .NET wrapper.
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=7)] 
  public string IIN;						// Issuer identification number (was Issuer Id)
  //can safely copy these values to buffer of [3000] (MAX_PATH) for .NET wrapper.
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string IssuerName;				// Name of issuing identity
  /// <summary>
  /// Version and JurisdictionVersion are 4-byte ints directly after the 3000-char IssuerName.
  /// </summary>
  public Int32 Version;						// Data element version number
  /// <summary>
  /// A value of -1 means there is no jurisdiction version.
  /// </summary>
  public Int32 JurisdictionVersion;		// Jurisdiction-specific version number, before copying to the .NET wrapper, 
};										//check whether this is -1. if so, copy "none" instead.
										


										
[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]
public struct AAMVAMeasurement
{
  /// <summary>
  /// The unit depends on Format. For example, Measurement 180 with MEASUREMENT_CM means 180 cm, and
  /// with MEASUREMENT_IN it means 180 inches.
  /// </summary>
  public UInt32 Measurement;			// If Format is Metric, this is a measurement in centimeters
  // If Format is imperial, this is a measurement in inches
  // If Format is kg, this is a measurement in kilograms
  // If Format is lb, this is a measurement in pounds (and fractions)
  public AAMVAMeasurementFormat Format;					// Format of the weight or height
};

/// <summary>
/// MEASUREMENT_UNKNOWN is 0, so a zeroed measurement has no unit. The misspelled MEAUSREMENT_KG is
/// the name in use and is value 4.
/// </summary>
public enum AAMVAMeasurementFormat					
{					
  MEASUREMENT_UNKNOWN,	// No measurement format specified
  MEASUREMENT_IN,		// Height measurement in inches
  MEASUREMENT_CM,		// Height measurement in centimetres
  MEASUREMENT_LB,		// Weight measurement in pounds (and fractions)
  MEAUSREMENT_KG,		// Weight measurement in kilograms
};

// a list of sub-fields applicable to both versions 1 and 2
[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]
public struct AAMVAParsedData
{
  // AAMVA field: DAQ
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string LicenceNumber;		// Driver's licence number or identification card nubmer
  // AAMVA field: DAA, DAB, DAC, DAD, DAE, DAF, DAG
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string FullName;				// Full name in the format: Surname, Forenames, 
  // Forenames = GivenNames, [MiddleNames]
  // AAMVA field: DCS
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string Surname;
  // AAMVA field: DAC
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string Forename;
  // AAMVA field: DAD
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string MiddleName;			// AAMVA field: DAD
  // AAMVA field: DCU
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=4)] 
  public string NameSuffix;			// Suffix appended to full name such as 'Jnr', 'Sr', 'III', etc.
  // AAMVA field: DAE
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string GivenNames;
  // AAMVA field: DBC
  // string for outputting to scripting
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=8)] 
  public string Sex;
  // numeric value passed in y the UI, sex as 1=male, 2 = female, 0=unspecified.
  public byte ShortSex;
  /// <summary>
  /// Date is embedded by value as three 4-byte ints, 12 bytes in all.
  /// </summary>
  public Date DateOfBirth;// AAMVA field: DBB
  // This field is parsed for V1, V2 cards from DAI.  For V2 and onwards from the DBD field
  public Date IssueDate;
  /// <summary>
  /// ExpiryDate follows IssueDate, so these three dates together take 36 bytes.
  /// </summary>
  public Date ExpiryDate;// AAMVA field: DBA
  /// <summary>
  /// Each address string is a fixed 3000-char block, holding at most 2999 characters.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string AddressStreet;		// AAMVA field: DAG
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string AddressCity;			// AAMVA field: DAI
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string AddressState;			// AAMVA field: DAJ
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=3000)] 
  public string AddressPostalCode;	// AAMVA field: DAK
  /// <summary>
  /// This holds at most 3 characters, for example a three-letter country code.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=4)] 
  public string AddressCountry;			// Country code (not in list of AAMVA fields)
  /// <summary>
  /// Height and Weight each take 8 bytes: a 4-byte unsigned value and a 4-byte enum.
  /// </summary>
  public AAMVAMeasurement Height;				// AAMVA field DAU
  public AAMVAMeasurement Weight;				// AAMVA field DAW
  // Hair colour							// AAMVA field: DAZ
  public AAMVAHairColour HairColour;
  // AAMVA field: DAY
  public AAMVAEyeColour EyeColour;
};								

/// <summary>
/// Explicit values fix the numbers across the native boundary. A zeroed result reads as
/// CDR_Invalid, not as not validated.
/// </summary>
public enum CheckDigitResult
{
  CDR_Invalid = 0,
  CDR_Valid = 1,
  CDR_Warning = 2,
  CDR_NotValidated = 3
};

/// <summary>
/// These values name which check digit a CodelineCheckDigitData entry describes. CDT_Overall is 4,
/// the fifth and last.
/// </summary>
public enum CheckDigitType
{
  CDT_DocID = 0,
  CDT_DOB = 1,
  CDT_Expiry = 2,
  CDT_OptionalData = 3,
  CDT_Overall = 4
};

/// <summary>
/// The attributes apply to CodelineCheckDigitData below. The blank line between them does not break
/// that.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]

public struct CodelineCheckDigitData
{
  /// <summary>
  /// Two enum ints, two ints, two one-byte chars and an enum give 18 bytes per entry with Pack = 1.
  /// </summary>
  public TORRADOR.Readers.CheckDigitType puCheckDigitType;
  /// <summary>
  /// The line and position identify where in the codeline text the digit was found.
  /// </summary>
  public Int32 puCodelineNumber;
  public Int32 puCodelinePos;
  /// <summary>
  /// Each char is one byte under the default ANSI marshalling. The expected and read values differ
  /// when the check fails.
  /// </summary>
  public char puValueExpected;
  public char puValueRead;
  /// <summary>
  /// Each entry carries its own result. CodelineValidationResult in CodelineData holds the combined
  /// outcome.
  /// </summary>
  public TORRADOR.Readers.CheckDigitResult puResult;
};

[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]
public struct CodelineData
{
  // contains the untouched codeline data.
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=200)] public string Data;
  /// <summary>
  /// LineCount gives how many of Line1 to Line3 are filled.
  /// </summary>
  public Int32 LineCount;
  // contains codeline separated by '\n' characters.
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=200)] public string Line1;
  /// <summary>
  /// Each line buffer holds at most 199 characters plus a null.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=200)] public string Line2;
  /// <summary>
  /// A codeline with more than three lines has no field here.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=200)] public string Line3;
  /// <summary>
  /// The parsed fields are 40-char buffers, so each holds at most 39 characters.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string DocId;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string DocType;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string Surname;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string Forename;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string SecondName;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string Forenames;
  /// <summary>
  /// The dates are inline Date structs of three ints each.
  /// </summary>
  public TORRADOR.Readers.Date DateOfBirth;
  public TORRADOR.Readers.Date ExpiryDate;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string IssuingState;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string Nationality;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string DocNumber;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string Sex;
  /// <summary>
  /// This is a one-byte numeric sex code placed next to the Sex text.
  /// </summary>
  public byte ShortSex;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string OptionalData1;
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=40)] 
  public string OptionalData2;
  /// <summary>
  /// This is always a block of 5 entries, one per CheckDigitType value. Only the first
  /// CheckDigitDataListCount entries are filled.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=5)]
  public TORRADOR.Readers.CodelineCheckDigitData[] CheckDigitDataList;
  /// <summary>
  /// This count stays within 0..5, the size of the array above.
  /// </summary>
  public Int32 CheckDigitDataListCount;
  /// <summary>
  /// This holds the combined validation over the whole codeline. Its values come from
  /// CheckDigitResult.
  /// </summary>
  public CheckDigitResult CodelineValidationResult;
  /// <summary>
  /// I1 marshals this as a single byte rather than the default 4-byte BOOL.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
  public bool MrzOnRearSide;
  /// <summary>
  /// This is also a single byte, so the two bools take 2 bytes before ImageSource.
  /// </summary>
  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
  public bool ExpiredDocumentFlag;
  /// <summary>
  /// ImageSource is a raw int with no enum shown.
  /// </summary>
  public Int32 ImageSource; 
};


/// <summary>
/// The three ints give a 12-byte layout embedded in several result structs.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]
  public struct Date 
  { 
    /// <summary>
    /// 0 is outside the 1..31 range and does not name a day.
    /// </summary>
    public Int32 Day;						// 1..31 for day of month. 
    /// <summary>
    /// January is 1, not 0.
    /// </summary>
    public Int32 Month;						// 1-12 for month. 
    /// <summary>
    /// For example, 1985 is stored as 1985, not as 85.
    /// </summary>
    public Int32 Year;						// full year number. 
}; 

										
/// <summary>
/// No value is explicit until the custom range, so each code equals its position. Inserting or
/// removing a member renumbers every later code.
/// </summary>
public enum ErrorCode							
{										
  /// <summary>
  /// This is 0, so a zeroed code means success.
  /// </summary>
  NO_ERROR_OCCURRED,						
  UNKNOWN_ERROR_OCCURRED,					
  ERROR_FEATURE_NOT_ENABLED,				
  ERROR_FEATURE_NOT_SUPPORTED,			
  ERROR_NOT_INITIALISED,					
  ERROR_ALREADY_INITIALISED,				
  ERROR_INITIALISATION_FAILED,			
  ERROR_DEVICE_SUSPENDED,					
  ERROR_DEVICE_ALREADY_IN_USE,			
  ERROR_READER_NOT_CONNECTED,				
  ERROR_UNKNOWN_DATA_FORMAT,				
  ERROR_FILE_DOES_NOT_EXIST,				
  ERROR_READING_FILE ,					
  ERROR_WRITING_FILE ,
  ERROR_CANNOT_OBTAIN_VERSION,
  ERROR_CANNOT_OBTAIN_MODULE_INFO,
  ERROR_CANNOT_LOCATE_SERIAL,
  ERROR_LOADING_DLL,
  ERROR_NO_ROOT_INI_FILE,
  ERROR_INVALID_CUSTOM_SETTINGS_PATH,					
  ERROR_INVALID_CONFIG_FILE_FORMAT,						
  ERROR_OS_ERROR,							
  ERROR_ALLOCATING_MEMORY,					
  ERROR_PARAMETER_INVALID,					
  ERROR_INDEX_OUT_OF_BOUNDS,				
  ERROR_STRING_BUFFER_TOO_SMALL,			
  ERROR_DATA_BUFFER_TOO_SMALL,			
  ERROR_IMAGE_TOO_SMALL,					
  ERROR_IMAGE_WRONG_FORMAT,					
  ERROR_IMAGE_LOCKBITS_FAILED,			
  ERROR_TIMED_OUT,						
  ERROR_CURRENTLY_IN_USE,					
  ERROR_OPERATION_CANCELLED,				
  ERROR_ALREADY_STARTED,					
  ERROR_NOT_STARTED,						
  ERROR_CAMERA_NOT_FOUND,					
  ERROR_OPENING_CAMERA,					
  ERROR_CAMERA_DRIVER_ERROR,				
  ERROR_PREVIOUS_CAMERA_DRIVER_ERROR,		
  ERROR_CAMERA_AND_SETTINGS_MISMATCH,		
  ERROR_WRONG_SIZE_SETTINGS_BUFFER,		
  ERROR_USB1_NOT_SUPPORTED,				
  ERROR_INCORRECT_DRIVERS,
  ERROR_GPIO,
  ERROR_RF_DEVICE_NOT_FOUND,				
  ERROR_UNRECOGNISED_DEVICE,				
  ERROR_DEVICE_NOT_PRESENT,				
  ERROR_CANNOT_DISABLE_DEVICE,			
  ERROR_CANNOT_ENABLE_DEVICE,				
  ERROR_VOLUME_MISSING,
  ERROR_NO_AVAILABLE_DRIVES,				
  ERROR_CANNOT_GET_DEVICE_DETAILS,		
  ERROR_UNKNOWN_USB_REPORT,				
  ERROR_GETTING_USB_VALUE,				
  ERROR_CAMERA_DEVICE_DISABLED,			
  ERROR_RF_BIOCHIP_DEAD,					
  ERROR_RF_INVALID_DATAGROUP,				
  ERROR_RF_SELECT_APP_FAILED,				
  ERROR_RF_DG_NOT_PRESENT,				
  ERROR_RF_GET_DATA_ITEM_FAILED,			
  ERROR_RF_VALIDATE_DATA_ITEM_FAILED,		
  ERROR_RF_DECODE_DATA_ITEM_FAILED,		
  ERROR_RF_DECODE_DATA_ITEM_EMPTY,		
  ERROR_RF_BAC_FAILURE,					
  ERROR_RF_ACTIVE_AUTHENTICATION_FAILURE,	
  ERROR_RF_SIGNED_ATTRS_FAILED,			
  ERROR_RF_SIGNATURE_FAILED,				
  ERROR_RF_READER_DEAD,					
  ERROR_RF_APDU_NO_TAG_IN_FIELD,			
  ERROR_RF_APDU_NO_RESPONSE,		
  ERROR_RF_APDU_CRC_FAILURE,				
  ERROR_RF_APDU_GENERAL_FAILURE,			
  ERROR_RF_APDU_ERR_RESPONSE,				
  ERROR_RF_APDU_UNKNOWN_COMMAND,
  ERROR_RF_APDU_OP_MODE_FAILURE,			
  ERROR_RF_APDU_PARAM_OUT_OF_RANGE,		
  ERROR_RF_APDU_ACCESS_DENIED,			
  ERROR_RF_APDU_UNKNOWN_ERROR,			
  ERROR_RF_DECODE_EF_COM_FAILURE,			
  ERROR_RF_DECODE_EF_SOD_FAILURE,			
  ERROR_RF_DECODE_EF_CHIP_SECURITY_FAILURE,
  ERROR_RF_DECODE_EF_CARD_SECURITY_FAILURE,
  ERROR_RF_DECODE_EF_CARD_ACCESS_FAILURE,	
  ERROR_RF_CHIP_AUTHENTICATION_FAILED,	
  ERROR_RF_CERTS_LOAD_FAILED,				
  ERROR_RF_TERMINAL_AUTHENICATION_FAILED,	
  ERROR_RF_UNAUTHORISED_SENSITIVE_DG,		
  ERROR_RF_NO_CHIP_SELECTED,				
  ERROR_RF_ABORTED,						
  ERROR_RF_READER_INDEX_UNKNOWN,			
  ERROR_OPENING_COM_PORT,					
  ERROR_SETTING_COM_PORT_TIMEOUTS,
  ERROR_SETTING_COM_PORT,					
  ERROR_CLOSING_COM_PORT,					
  ERROR_READING_COM_PORT,					
  ERROR_WRITING_COM_PORT,					
  ERROR_CONNECTING_DEVICE,				
  ERROR_DISCONNECTING_DEVICE,				
  ERROR_SWIPE_READER_NOT_CONNECTED,		
  ERROR_MSR_NOT_CONNECTED,				
  ERROR_SW_UNKNOWN_PROTOCOL,				
  ERROR_SW_NO_SERIAL_DATA,				
  ERROR_SW_COMMAND_PARAMETER_INVALID,		
  ERROR_SW_UNKNOWN_PROTOCOL_COMMAND,		
  ERROR_SW_BAD_CHARACTER,					
  ERROR_SW_CANNOT_PROCESS_COMMANDS,		
  ERROR_SW_INVALID_PROTOCOL_COMMAND,		
  ERROR_SW_PROTOCOL_COMMAND_FAILED,		
  ERROR_SW_COMMAND_NOT_ACKNOWLEDGED,		
  ERROR_SW_RTE_SOH_MISSING,				
  ERROR_SW_RTE_INCORRECT_MESSAGE_LENGTH,
  ERROR_SW_RTE_STX_MISSING,				
  ERROR_SW_RTE_ETX_MISSING,				
  ERROR_SW_RTE_NO_MESSAGE_CONTENT,		
  ERROR_SW_RTE_BAD_MESSAGE_CHECKSUM,		
  ERROR_SW_RTE_BAD_TRACK_CHECKSUM,		
  ERROR_SW_RTE_BAD_BLOCK_CHECKSUM,		
  ERROR_SW_RTE_QA_STX_MISSING,			
  ERROR_SW_RTE_QA_ETX_MISSING,			
  ERROR_SW_RTE_QA_NO_MESSAGE_CONTENT,		
  ERROR_SW_RTE_QA_INCORRECT_LINE_COUNT,	
  ERROR_SW_RTE_QA_INCORRECT_PARAM_COUNT,	
  ERROR_SW_MUSE_STX_MISSING,
  ERROR_SW_MUSE_ETX_MISSING,				
  ERROR_SW_MUSE_NO_MESSAGE_CONTENT,		
  ERROR_SW_MUSE_UNKNOWN_DEVICE_TYPE,		
  ERROR_SW_MUSE_BAD_CRC16,				
  ERROR_SW_CUTE_SOD_MISSING,				
  ERROR_SW_CUTE_STX_MISSING,				
  ERROR_SW_CUTE_ETX_MISSING,				
  ERROR_SW_CUTE_EOD_MISSING,				
  ERROR_SW_CUTE_NO_MESSAGE_CONTENT,		
  ERROR_SW_CUTE_UNKNOWN_DEVICE_TYPE,		
  ERROR_SW_MAGMSR_TRACK_ERROR,			
  ERROR_UHF_READER_DEAD,					
  ERROR_UHF_READ_TAGID,					
  ERROR_UHF_READ_EPC,						
  ERROR_UHF_READ_MEMORY_BANK,				
  ERROR_UHF_READ_ERROR,					
  ERROR_UHF_TAG_MEMORY_MAP_UNKNOWN,		
  ERROR_UHF_TAG_LOST,						
  ERROR_DECODE_ERROR,						
  ERROR_INVALID_STATE_CHANGE,				
  ERROR_BLOCKING_ONLY, 
  ERROR_MID_STATECHANGE,
  // this is used for the post stabler object choice - generally they would occur on
  // the call to ChooseNextOerationPostInstability();
  ERROR_NO_DOC_ON_WINDOW,
  ERROR_MMMR_SETTNGS_NOT_FOUND,
  ERROR_MEMORY_PARSING_ERROR,
  ERROR_UNINITIALISED_EEPROM,
  ERROR_NO_MOTOR_FEED_CALL_ISSUED,
  ERROR_PLUGIN_ERROR,
  ERROR_PARAMETER_INCORRECT,
  ERROR_LAYOUT_LOAD_FAILURE,
  ERROR_UNKNOWN_DATA_ITEM,
  ERROR_LAYOUT_DATABASE_ISSUE,
  ERROR_IMAGE_NOT_AVAILABLE,
  ERROR_CANNOT_FIND_LAYOUT_OBJECT,
  ERROR_INVALID_STATE_FOR_REQUEST,
  ERROR_LICENSE_FILE_DOES_NOT_EXIST,
  ERROR_NO_LICENSE_FILE_LOADED,
  ERROR_LICENSE_FILE_EXPIRED,
  ERROR_LICENSE_FILE_INVALID,
  ERROR_LICENSE_CUSTOMER_NUMBER_INVALID,
  ERROR_LICENSE_COMPUTER_NAME_INVALID,
  ERROR_LICENSE_MACHINE_FINGERPRINT_INVALID,
  ERROR_OCR_FAILURE,
  ERROR_GET_DATA_ITEM_FAILURE,
  ERROR_INSUFFICIENT_PERMISIONS,
  ERROR_PLUGABLE_ERROR,
// errors involving the OCR toolkit extensions...
// generic errors, not related to devices.
  ERROR_BARCODE_PLUGIN_UNAVAILABLE,
  ERROR_NO_FLIPSIDE_AVAILABLE,
  ERROR_INVALID_STATE_FOR_DATA_RETRIEVAL,
// errors involving reference files for the eigen reduction algorithm...
  ERROR_READING_REFERENCE_FILE_PROCESS,
  ERROR_READING_REFERENCE_FILE_IDENTIFIER,
  ERROR_INCORRECT_PIXEL_FORMAT_PROCESS,
  ERROR_INCORRECT_PIXEL_FORMAT_IDENTIFIER,
  ERROR_REFERENCE_FILE_USAGE,
  ERROR_CREATING_EIGEN_REFERENCE_FILE,
  ERROR_READING_EIGEN_REFERENCE_FILE,
  ERROR_WRITING_EIGEN_REFERENCE_FILE,
  ERROR_MISMATCHING_EIGEN_REFERENCE_FILE ,
  ERROR_CREATING_EIGEN_MATRIX,
  ERROR_READING_EIGEN_MATRIX,
// errors involving  image spaces
  ERROR_CREATING_EIGEN_COEFFICIENT ,
  ERROR_CALCULATING_EIGEN_VECTOR,
  ERROR_LOADING_IMAGE_INTO_OCR_TOOLKIT,
// parameter & search zone validation errors...
  ERROR_PARAMETER_INVALID_PROCESS,
  ERROR_PARAMETER_INVALID_IDENTIFIER,
  ERROR_PARAMETER_INVALID_VERIFIER,
  ERROR_SEARCH_ZONE_INCORRECT,
  ERROR_REFERENCE_FILE_LEARN,
  ERROR_REFERENCE_FILE_REDUCTION,
  ERROR_REFERENCE_PIXEL_FORMAT_PROCESS,
  ERROR_REFERENCE_PIXEL_FORMAT_IDENTIFIER,
  ERROR_SUBIMAGE_EXTRACT,
  ERROR_SW_TECS_GS_MISSING,
  ERROR_SW_TECS_EOT_MISSING,
  ERROR_SW_TECS_NO_MESSAGE_CONTENT,
  ERROR_SW_TECS_UNKNOWN_DEVICE_TYPE,	
										
  /// <summary>
  /// This equals the number of defined codes above it, so it is one past the last real code.
  /// </summary>
  NUM_ERROR_CODES,							
										
  /// <summary>
  /// This takes NUM_ERROR_CODES + 1 and sits outside the custom range.
  /// </summary>
  ERROR_MISMATCH_IN_AN_ENUM,				
  /// <summary>
  /// The custom codes run from 0x10000 to 0x1FFFF (65536 to 131071). This range cannot clash with
  /// the sequential codes.
  /// </summary>
  CUSTOM_ERROR_CODE_MIN = 0x00010000,
  CUSTOM_ERROR_CODE_MAX = 0x0001FFFF
};

//	Declare delegate types for the error callback function.					
//	This callback form has now been deprecated in favour of the exception based
//	forms of the functions. However it has been left in for legacy purposes and
//	will not be removed.
public delegate void ErrorDelegate(ErrorCode aErrorCode, string aErrorMessage);

// photo information
[System.Runtime.InteropServices.StructLayoutAttribute( 
  System.Runtime.InteropServices.LayoutKind.Sequential, 
  Pack = 1)]
  public struct PhotoData
  {
    /// <summary>
    /// I1 keeps this bool to one byte ahead of the two Box fields.
    /// </summary>
    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
    public bool OnRearSide;
    /// <summary>
    /// FaceLocation and PhotoCropLocation are inline Box values, in that order.
    /// </summary>
    public TORRADOR.Readers.FullPage.Box FaceLocation;
    public TORRADOR.Readers.FullPage.Box PhotoCropLocation;
  }



// warning codes.
public enum WarningCode									
{										
  /// <summary>
  /// This is 0, so a zeroed warning reads as unknown.
  /// </summary>
  UNKNOWN_WARNING_OCCURRED,		
  WARNING_CR5400_ARM_TIMEOUT,
  /// <summary>
  /// This equals the count of the warning codes above it.
  /// </summary>
  NUM_WARNING_CODES
};										

//	Declare delegate types for the warning callback function.					
public delegate void WarningDelegate(WarningCode aWarningCode, string aWarningMessage);

}
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// This struct is large. Its two arrays each hold 100 items of several 1000-char buffers.
  /// </summary>
  [System.Runtime.InteropServices.StructLayoutAttribute( 
    System.Runtime.InteropServices.LayoutKind.Sequential, 
    Pack = 1)]
    public struct AuthInspectionData
    {
        //Descriptive information about the document authentication rules and the thresholds used to make authentication decisions.
        public TORRADOR.Readers.FullPage.AuthInspectionHeader Header;
                               
        //List of authentication results that identify how each individual rule performed against this document.
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 100)]
        public TORRADOR.Readers.FullPage.AuthInspectionDataItem[] DataItems;

        /// <summary>
        /// Only this many of the 100 DataItems entries are meaningful.
        /// </summary>
        public Int32 DataItemsCount;	// Number of data items stored in the Items array
        //  Optional list of speific document inspection processing attributes that were used by the plugin to check documents.  When authentication data this will contain information about each verifier result in the inspection process.      
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 100)]
        public TORRADOR.Readers.FullPage.AuthInspectionProcessDataItem[] ProcessDataItems;


        /// <summary>
        /// Only this many of the 100 ProcessDataItems entries are meaningful.
        /// </summary>
        public Int32 ProcessDataItemsCount;	// Number of data items stored in the ProcessItems array
    };
}

namespace TORRADOR.Readers.FullPage
{
  [System.Runtime.InteropServices.StructLayoutAttribute( 
    System.Runtime.InteropServices.LayoutKind.Sequential, 
    Pack = 1)]
    public struct AuthInspectionDataItem
    {
        /// <summary>
        /// Name and Value are fixed 1000-char blocks, one byte per char under ANSI.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] Name;
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] Value;
    };

  [System.Runtime.InteropServices.StructLayoutAttribute( 
    System.Runtime.InteropServices.LayoutKind.Sequential, 
    Pack = 1)]
    public struct AuthInspectionHeader
    {
        // Name of the document which was inspected (defined by the authentication rules)
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] DocumentName;
        // Id of the document inspected by the rules (defined by authentication rules)
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] DocumentID;              
        // The document specific portion of the document id, such as year for a passport or 2 char state for a drivers lic, NO for NoSp
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] SpecificID;
        /// <summary>
        /// The confidence values are carried as text rather than numbers.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] ConfidenceThreshold;  
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] Confidence;   
        /// <summary>
        /// The fail, success and results lists are each single 1000-char text blocks.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] AuthFailsList;
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] AuthSuccessList;
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] AuthResultsList;
    };

  [System.Runtime.InteropServices.StructLayoutAttribute( 
    System.Runtime.InteropServices.LayoutKind.Sequential, 
    Pack = 1)]
    public struct AuthInspectionProcessDataItem
    {
        // Name of the process.
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] ProcessName;

        /// <summary>
        /// Name and Value describe one attribute of the process named in ProcessName.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] Name;
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1000)]
        public char[] Value;
    };

}
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// This struct has no StructLayout attribute or MarshalAs, and it holds a managed string
  /// reference.
  /// </summary>
  public struct BarcodeInformation
  {
    // name will be the name of the item next to which the barcode actually is...
    public string puFeatureName;      // pass back the BARCODE_FIELD_NAME
    /// <summary>
    /// This value tells 1D and 2D barcode features apart.
    /// </summary>
    public TORRADOR.Readers.FullPage.PluginID puFeatureTypeID;	// pass back the FEATURE_2D_BARCODE or the FEATURE_1D_BARCODE
    /// <summary>
    /// This value tells PDF417 content apart from DataMatrix.
    /// </summary>
    public TORRADOR.Readers.FullPage.BarcodeMagContentType puContentType; // to work out if we're PDF417 or DataMatrix
  };
}
