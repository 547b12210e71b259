using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    /// <summary>
    /// Receives each decoded item as it becomes available. aDataType says what the item is, and the
    /// boxed aData must be cast to match it.
    /// </summary>
    public delegate void DataDelegate(DataType aDataType, Object aData);
    /// <summary>
    /// Returns true only when aCertBuffer has been filled with the certificate that aCertIdentifier
    /// names. The out parameter has to be assigned even when the method returns false.
    /// </summary>
    public delegate bool CertificateDelegate(byte[] aCertIdentifier, TORRADOR.Readers.Modules.RF.CertType aCertType, out byte[] aCertBuffer);

    /// <summary>
    /// Members take sequential values starting at 0. Inserting or reordering a member renumbers
    /// every member after it, so only append before DF_COUNT.
    /// </summary>
    public enum DataFormat
    {
        DF_STRING,          // char(mixed case) (ie: null terminated char string)
        DF_STRING_ASCII,    // char array (seems to no longer be valid) (single byte)
        DF_STRING_UNICODE,  // wide char string (seems to no longer be valid)
        DF_IMAGE,           // Not currently valid....
        DF_IMAGE_JPEG,      // Image object formatted as jpeg
        DF_BINARYDATA,      // Not currently valid.... ????
        DF_INT,             // int (4 byte integer signed or unsigned)
        DF_BYTE,            // simple 1 byte 
        DF_BYTE_ARRAY,      // array of bytes (for RF chip Data groups)
        DF_BOOLEAN,         // boolean
        DF_FLOAT,           // float (4 byte)
        DF_STRUCT,          // generic structure data - caller responsible for interpreting
        DF_ECI_DATA,        // Not currently valid....
        DF_STRUCT_DATE,
        DF_STRUCT_BARCODE_INFORMATION,  // DataType = CD_IMAGEBARCODE, DF_TYPE == DF_STRUCT_BARCODE_INFORMATION, dataToDisplay is generic "BarcodeInformation" Structure
        DF_STRUCT_AAMVA,    // Previously (prior to 1.5.0.0): DataType = CD_AAMVA_DATA, DF_TYPE == DF_BYTE_ARRAY, dataToDisplay is AAMVA_DATA_FORMAT
        DF_STRUCT_CODELINEDATA,
        DF_STRUCT_RF,       // Previously (prior to 1.5.0.0): DataType = CD_SCDG1, DF_TYPE == DF_STRUCT_RF, dataToDisplay is generic "SC_DG1" Structure
        DF_STRUCT_MSR_DATA, // Previously (prior to 1.5.0.0): DataType = CD_SWIPE_MSR_DATA, DF_TYPE == DF_STRING, dataToDisplay is zero terminated char string
        DF_STRUCT_FINGERPRINT,
        DF_STRUCT_QA_COMPARE_MEASUREMENTS,
        DF_STRUCT_UHF_TAG_ID_DATA,
        DF_STRUCT_UHF_TAG_MEMORY_DATA,

        /// <summary>
        /// Equals the number of members above it, because numbering starts at 0. A member added
        /// below this one would not be counted.
        /// </summary>
        DF_COUNT            // Used only to get a count of items in DataFormat enum.  Has no meaning outside of DataFormat type.
    };

    /// <summary>
    /// Values up to NUM_RTE_DATATYPES are sequential from 0. Inserting a member in the middle
    /// shifts every later value, so only add new members directly before NUM_RTE_DATATYPES.
    /// </summary>
    public enum DataType
    {
        CD_CODELINE,                // normal codeline (text based)
        CD_CODELINE_DATA,           // Codeline split into component parts
        CD_CHECKSUM,                // Not currently valid....
        CD_CHECKSUMEXTENDED,        // Not currently valid....
        CD_IMAGEIR,                 // IR Item Images normally obtained: Innovatrics:Forward Central
        CD_IMAGEIRREAR,             // Not currently valid....
        CD_IMAGEVIS,                // Visible Item Images normally obtained: Unsupported readers: Innovatrics:Forward Central
        CD_IMAGEVISREAR,            // Not currently valid....
        CD_IMAGEVIS_OVD1,           // Glare Free 0% //Innovatrics: OVD0
        CD_IMAGEVIS_OVD2,           // Glare Free 85% //Innovatrics: OVD44
        CD_IMAGEPHOTO,              // Unsupported reader? Rear white light illumimation
        CD_IMAGEUV,                 // (UV Forward Central illumination)
        CD_IMAGEUVREAR,             // Not currently valid....
        CD_IMAGECOAXVIS,            // Not currently valid....
        CD_IMAGECOAXIR,             // Not currently valid....
        CD_IMAGEBARCODE,
        CD_IMAGEBARCODEREAR,        // Not currently valid....
        CD_SECURITYCHECK,

        CD_SCDG1_CODELINE,          // Security Check RF DataGroup1 Codeline
        CD_SCDG1_CODELINE_DATA,     // Security Check RF DataGroup1 CodelineData
        CD_SCDG2_PHOTO,
        CD_SCDG3_FINGERPRINTS,
        CD_SCDG1_VALIDATE,          // Verification status of SC Datagroup1
        CD_SCDG2_VALIDATE,          // Verification status of SC Datagroup2
        CD_SCDG3_VALIDATE,          // Verification status of SC Datagroup3
        CD_SCDG4_VALIDATE,
        CD_SCDG5_VALIDATE,
        CD_SCDG6_VALIDATE,
        CD_SCDG7_VALIDATE,
        CD_SCDG8_VALIDATE,
        CD_SCDG9_VALIDATE,
        CD_SCDG10_VALIDATE,
        CD_SCDG11_VALIDATE,
        CD_SCDG12_VALIDATE,
        CD_SCDG13_VALIDATE,
        CD_SCDG14_VALIDATE,
        CD_SCDG15_VALIDATE,
        CD_SCDG16_VALIDATE,
        CD_SCSIGNEDATTRS_VALIDATE,  // Verification status of SC 'SignedAttributes' contained in EF.SOD from RF chip
        CD_SCSIGNATURE_VALIDATE,    // Verification status of SC 'Signature Value' contained in EF.SOD from RF chip
        CD_SCAIRBAUD,
        CD_SCCHIPID,
        CD_SCEF_COM_FILE,
        CD_SCEF_SOD_FILE,
        CD_SCDG1_FILE,
        CD_SCDG2_FILE,
        CD_SCDG3_FILE,
        CD_SCDG4_FILE,
        CD_SCDG5_FILE,
        CD_SCDG6_FILE,
        CD_SCDG7_FILE,
        CD_SCDG8_FILE,
        CD_SCDG9_FILE,
        CD_SCDG10_FILE,
        CD_SCDG11_FILE,
        CD_SCDG12_FILE,
        CD_SCDG13_FILE,
        CD_SCDG14_FILE,
        CD_SCDG15_FILE,
        CD_SCDG16_FILE,
        CD_SCEF_CVCA_FILE,
        CD_SCBAC_STATUS,
        CD_BACKEY_CORRECTION,
        CD_ACTIVE_AUTHENTICATION,
        CD_VALIDATE_DOC_SIGNER_CERT,
        CD_SCTERMINAL_AUTHENTICATION_STATUS,
        CD_SCCHIP_AUTHENTICATION_STATUS,
        CD_SCCROSSCHECK_EFCOM_EFSOD,
        CD_PASSIVE_AUTHENTICATION,
        CD_SAC_STATUS,
        CD_SCEF_CARD_ACCESS_FILE,
        CD_EFCOM_DG_MAP,
        CD_EFSOD_HASH_MAP,
        CD_DOC_SIGNER_CERT,
        CD_SWIPE_MSR_DATA,          // Previously (prior to 1.5.0.0): DataType = CD_SWIPE_MSR_DATA, DF_TYPE = DF_STRING formatted differently, dataToDisplay is zero terminated char pointer...
        CD_AAMVA_DATA,              // Previously (prior to 1.5.0.0): DataType = CD_AAMVA_DATA, DF_TYPE == DF_BYTE_ARRAY, dataToDisplay is AAMVA_DATA_FORMAT
        CD_QAINFO,
        CD_UHF_TAGID,
        CD_UHF_EPC,
        CD_UHF_MEMORY,
        CD_SWIPE_AAMVA_DATA,        // Previously (prior to 1.5.0.0): DataType = CD_SWIPE_MSR_DATA, DF_TYPE = DF_STRING formatted differently, dataToDisplay is zero terminated char pointer...
        CD_READ_PROGRESS,
        CD_INSPECTION,
        CD_IDENTIFIED_RESULT,
        CD_COMPLETION_RESULT,
        CD_PROCESS_RESULT_GENERAL,
        CD_PROCESS_RESULT_ICAOMRZ,
        CD_PROCESS_RESULT_ICAOMRZQA,
        CD_PROCESS_RESULT_TEXT_COMPARE,
        CD_PROCESS_RESULT_TEXT_ZONE,
        CD_PROCESS_RESULT_IMAGE_COMPARE,
        CD_PROCESS_RESULT_IMAGE_ZONE,
        CD_PROCESS_RESULT_BARCODE,
        CD_PROCESS_RESULT_MAG,
        CD_PROCESS_RESULT_RF,
        CD_VERIFIER_RESULT,
        CD_IMAGEPHOTODATA,

        // eIDAS DG's
        CD_SCDG1_EID_DOCUMENT_TYPE,
        CD_SCDG2_EID_ISSUING_ENTITY,
        CD_SCDG3_EID_VALIDITY_PERIOD,
        CD_SCDG4_EID_GIVEN_NAMES,
        CD_SCDG5_EID_FAMILY_NAMES,
        CD_SCDG6_EID_NOM_DE_PLUME,
        CD_SCDG7_EID_ACADEMIC_TITLE,
        CD_SCDG8_EID_DATE_OF_BIRTH,
        CD_SCDG9_EID_PLACE_OF_BIRTH,
        CD_SCDG10_EID_NATIONALITY,
        CD_SCDG11_EID_SEX,
        CD_SCDG12_EID_OPTIONAL_DATA_R,
        CD_SCDG13_EID_BIRTH_NAME,
        CD_SCDG14_EID_WRITTEN_SIGNATURE,
        CD_SCDG17_EID_PLACE_OF_RESIDENCE,
        CD_SCDG18_EID_MUNICIPALITY_ID,
        CD_SCDG19_EID_RESIDENCE_PERMIT_1,
        CD_SCDG20_EID_RESIDENCE_PERMIT_2,
        CD_SCDG21_EID_OPTIONAL_DATA_RW,
        
        // eIDAS verification results 
        CD_SCDG1_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup1
        CD_SCDG2_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup2
        CD_SCDG3_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup3
        CD_SCDG4_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup4
        CD_SCDG5_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup5
        CD_SCDG6_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup6
        CD_SCDG7_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup7
        CD_SCDG8_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup8
        CD_SCDG9_VALIDATE_EID,          // Verification status of SC eIDAS Datagroup9
        CD_SCDG10_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup10
        CD_SCDG11_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup11
        CD_SCDG12_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup12
        CD_SCDG13_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup13
        CD_SCDG14_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup14
        CD_SCDG15_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup15
        CD_SCDG16_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup16
        CD_SCDG17_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup17
        CD_SCDG18_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup18
        CD_SCDG19_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup19
        CD_SCDG20_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup20
        CD_SCDG21_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup21
        CD_SCDG22_VALIDATE_EID,         // Verification status of SC eIDAS Datagroup22
        CD_SCSIGNEDATTRS_VALIDATE_CARD_SECURITY_FILE,  // Verification status of SC 'SignedAttributes' contained in EF.CardSecurity from RF chip  
        CD_SCSIGNEDATTRS_VALIDATE_CHIP_SECURITY_FILE,  // Verification status of SC 'SignedAttributes' contained in EF.ChipSecurity from RF chip
        CD_SCSIGNATURE_VALIDATE_CARD_SECURITY_FILE,	   // Verification status of SC 'EF.CardSecurity' 'Signature Value' contained in 'EF.CardSecurity'
        CD_SCSIGNATURE_VALIDATE_CHIP_SECURITY_FILE,		// Verification status of SC 'EF.ChipSecurity' 'Signature Value' contained in 'EF.ChipSecurity'
	
        // eIDAS files
        CD_SCDG1_FILE_EID,
        CD_SCDG2_FILE_EID,
        CD_SCDG3_FILE_EID,
        CD_SCDG4_FILE_EID,
        CD_SCDG5_FILE_EID,
        CD_SCDG6_FILE_EID,
        CD_SCDG7_FILE_EID,
        CD_SCDG8_FILE_EID,
        CD_SCDG9_FILE_EID,
        CD_SCDG10_FILE_EID,
        CD_SCDG11_FILE_EID,
        CD_SCDG12_FILE_EID,
        CD_SCDG13_FILE_EID,
        CD_SCDG14_FILE_EID,
        CD_SCDG15_FILE_EID,
        CD_SCDG16_FILE_EID,
        CD_SCDG17_FILE_EID,
        CD_SCDG18_FILE_EID,
        CD_SCDG19_FILE_EID,
        CD_SCDG20_FILE_EID,
        CD_SCDG21_FILE_EID,
        CD_SCDG22_FILE_EID,

        // eIDAS Document Signer Certificate
        CD_VALIDATE_DOC_SIGNER_CERT_CARD_SECURITY_FILE,
        CD_VALIDATE_DOC_SIGNER_CERT_CHIP_SECURITY_FILE,

        //eIDAS files
        CD_SCEF_CHIP_SECURITY_FILE,
        CD_SCEF_CARD_SECURITY_FILE,

        // EDL Data Group Outputs
        CD_SCDG1_FILE_EDL,
        CD_SCDG2_FILE_EDL,
        CD_SCDG3_FILE_EDL,
        CD_SCDG4_FILE_EDL,
        CD_SCDG5_FILE_EDL,
        CD_SCDG6_FILE_EDL,
        CD_SCDG7_FILE_EDL,
        CD_SCDG8_FILE_EDL,
        CD_SCDG9_FILE_EDL,
        CD_SCDG10_FILE_EDL,
        CD_SCDG11_FILE_EDL,
        CD_SCDG12_FILE_EDL,
        CD_SCDG13_FILE_EDL,
        CD_SCDG14_FILE_EDL,

        // EDL Data Group Verification Results
        CD_SCDG1_VALIDATE_EDL,
        CD_SCDG2_VALIDATE_EDL,
        CD_SCDG3_VALIDATE_EDL,
        CD_SCDG4_VALIDATE_EDL,
        CD_SCDG5_VALIDATE_EDL,
        CD_SCDG6_VALIDATE_EDL,
        CD_SCDG7_VALIDATE_EDL,
        CD_SCDG8_VALIDATE_EDL,
        CD_SCDG9_VALIDATE_EDL,
        CD_SCDG10_VALIDATE_EDL,
        CD_SCDG11_VALIDATE_EDL,
        CD_SCDG12_VALIDATE_EDL,
        CD_SCDG13_VALIDATE_EDL,
        CD_SCDG14_VALIDATE_EDL,

        // EDL Data Group Data
        CD_SCDG1_EDL_DATA, // DG1 is mandatory, but DG2-DG13 are FFS right now.
        CD_SCDG6_EDL_PHOTO,
        CD_SCDG7_EDL_FINGERPRINTS,

        /// <summary>
        /// Equals the count of the sequential data types above it. It must stay below CD_PLUGIN so
        /// the two ranges never overlap.
        /// </summary>
        NUM_RTE_DATATYPES,


        /// <summary>
        /// Members after this one continue upward from it: CD_BARCODE_1D_INDUSTRIAL_2_OF_5 is
        /// 0x10000001, the next is 0x10000002, and so on.
        /// </summary>
        CD_PLUGIN = 0x10000000, // This is the base number for all plugin data types

        CD_BARCODE_1D_INDUSTRIAL_2_OF_5,
        CD_BARCODE_1D_INTERLEAVED_2_OF_5,
        CD_BARCODE_1D_IATA_2_OF_5,
        CD_BARCODE_1D_3_OF_9,
        CD_BARCODE_1D_128,
        CD_BARCODE_PDF417,
        CD_CHEQUES,     // cheques in automation mode.
        CD_UK_DRIVING_LICENCE,
        CD_CHNVISAS,    // old Chinese visas
        CD_BARCODE_AZTECCODE,
        CD_USVISAS,
        CD_BARCODE_QRCODE,
        CD_BARCODE_1D_CODE_93,
        CD_BARCODE_1D_CODABAR,
        CD_OCRTOOLKIT,
        CD_BARCODE_1D_UPC_EAN,
        /// <summary>
        /// Skips ahead so that UPC_EAN+1 to UPC_EAN+3 stay free. A new 1D barcode type placed there
        /// keeps the DataMatrix value unchanged.
        /// </summary>
        CD_BARCODE_DATAMATRIX = CD_BARCODE_1D_UPC_EAN + 4,  // Need to allow 4 for more 1D types if introduced

    };

    /// <summary>
    /// With Pack=1 this is twelve consecutive 4-byte integers, 48 bytes in all. The field order is
    /// the binary layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct DocPositionSettings {
	    public Int32 dtype; 
	    public Int32 height;	
	    public Int32 width;	
	    public Int32 bottom;	
	    public Int32 left;	
	    public Int32 rgt30;		
	    public Int32 rgt44;		
	    public Int32 rgt36;		
	    public Int32 top30;		
	    public Int32 top44;		
	    public Int32 top36;		
	    public Int32 angle;		
	};

    /// <summary>
    /// Pack=1 gives 4 Int32 plus 1 float, 20 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct Box
    {
        public Int32 left;
        public Int32 top;
        public Int32 wdt;
        public Int32 hgt;
        public float ave;
    };

    /// <summary>
    /// Twenty named Box fields rather than an array, so the structure is embedded inline at a fixed
    /// 400 bytes (20 × 20) without needing a MarshalAs size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct BoxArray
    {
        public Box b1, b2, b3, b4, b5, b6, b7, b8, b9, b10, b11, b12, b13, b14, b15, b16, b17, b18, b19, b20;
    }

    /// <summary>
    /// Pack=1 means the byte flags add no padding. The offset of every later field depends on each
    /// byte field staying a byte, so changing a byte to bool or Int32 moves all the fields that
    /// follow.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DocDetectSettings
    {
        public Box box;					// detect box setup
        public Box boxb;				// darkmovement box - use for forward inspection detection
        public Box boxc;                // Location box
        public Box boxd;                // high rez capture area
        public Box boxDetectInsert;		// minimum detection area white pixels for insert
        public Box boxDetectRemove;		// minimum remove detection area white pixels for removal
        /// <summary>
        /// Only the first numBoxes entries of this array are meaningful.
        /// </summary>
        public BoxArray boxes;			// array of multiple boxes for complex scan segments or auto document detection
        /// <summary>
        /// Up to 20, the number of fields in BoxArray.
        /// </summary>
        public Int32 numBoxes;			// number of valid items in the boxes array
        public Int32 boxesRequired;		// set to how many boxes must match detection criteria to indicate feed
        public Int32 flashIllum;		// turn on flash illumination on detect
        public Int32 boxesWhiteThresh;	// white threshold for scan mismatch condition. (assert move mismatch)
        public Int32 delay;				// triggers this many seconds after auto feed.
        public Int32 bottom;			// Bottom margin - ignore these pixels for auto detection - as close to line as possible 0mm 0.04 inch
        public Int32 left;				// Left edge margin in pixels, as close to line as possible - 0mm 0.04 inch.
        public byte locateTop;          // when set true, will perform CaptureLocationImage before detecting document, false will not.
        public Int32 activeVideoWhiteThresh;// new method for AV Feed detection
        public Int32 darkMovementThreshInitial; // initial dark movement threshold
        public Int32 darkMovementThreshIncrease;// increases dark movement threshold by this amount after each scan
        public Int32 darkMovementHistoryCycles;	// how many cycles of single pixel moving to save for detection analisys
        public Int32 darkMovementPixelChange;	// number of pixels changed to constitute movement.
        public Int32 movementThresh;			// number of pixels changed between successive dark field images to constitute a "change"
        public Int32 activeVideoPixelCountThresh;// number of pixel changes to detect av feeds.
        public byte findDarkObjects;		// attempt finding dark objects during locate phase - experimental only
        public Int32 darkObjectsDrop;		// DarkObject Detection - drop pixel depth for next scan.
        public Int32 darkObjectsMax;		// DarkObject Detection - Number of total scans
        public byte detectDuringRF;		// set to true to detect documents while in RF mode. - used by some plugins.
        public Int32 activeReaderBottomOffset;	// trm420 and 100 needs dark white pixels counted this many pixels from bottom
        public byte useFirstImageCapturedForLocate;	// if true, code will try to use image cache and skip locate phase
        public byte useIRForDetect;		// use IR bulbs for auto document detection. If both visible and IR pixels change, movement has happened.
        public byte useBinnedForDetect;		// use a binned image for autodetect - 1/4 pixel count
        public Int32 activeReaderWhiteThresh;		// histogram white threshold for activereader feeds: override with value > 0
        public float searchAreaMultiplier;		// new method for detecting location of document
        public byte autoInsertDocument;
        public byte cropToLaminate;
    }

    /// <summary>
    /// Packed layout. The bool is pinned to one byte so the structure keeps its packed size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DirtDetectSet
    {
        public Int32 windowx;		// window size for monitoring dirt effect (horizontal)
        public Int32 windowy;		// window size for monitoring dirt effect (vertical)
        public Int32 history;		// number of cycles for dirt detection history
        public Int32 minbadcharcount;		// total number of failed windows in one scan to set dirt condition
        public float dirtthresh;		// dirty pixel variance limit in window to set status.
        /// <summary>
        /// Without I1, the marshaller sends bool as a 4-byte value, which would change the size of
        /// this structure.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool status;		// current dirt condition ie: document is dirty (or) not.
    };

    /// <summary>
    /// One Int32 followed by eight single-byte flags, 12 bytes when Pack=1 is used.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DocProcessingSettings
    {
        public Int32 puMultiSideProcessing;     // SINGLESIDED = 0, MULTISIDED = 1, MULTISIDEDEXPRESSDESKTOP = 2
        public byte puDataCapture;              // Operation Setting
        public byte puAuthentication;           // Operation Setting
        public byte puDataMessagesDCA;          // Messaging Setting, Password required to enable
        public byte puDataMessagesPreDCA;       // Messaging Setting, Password required to enable
        public byte puVisibleImageDisableOverride;      // Turns off ALL Visible (Vis, RFrontVisual, Bar) images from being sent in every Capture type messages. Password required to disable
        public byte puUltravioletImageDisableOverride;  // Turns off UV images from being sent in every Capture type message.  Password required to disable
        public byte puConfirmImageDisableOverride;      // Turns off confirmation images from being sent in every Capture type message (BEFORE completion).  Password required to disable
        public byte puSendImagesAccordingToLayoutDB;    // Send images based on settings in LayoutDB ImagesToSend in addition to any default image sends.
    }

    #region AAMVA & MAG declarations
    /// <summary>
    /// Values are 0 to 3 in declaration order: EMPTY, AAMVA, ILO, ANSI_STRING.
    /// </summary>
    public enum BarcodeMagContentType
    {
        BMCT_EMPTY,
        BMCT_AAMVA,
        BMCT_ILO,
        BMCT_ANSI_STRING,
    };
    #endregion

    #region fingerprint data structure
    /// <summary>
    /// The explicit values 0 and 1 keep the numbering fixed even if members are reordered.
    /// </summary>
    public enum DEBARREL_ALGORITHM
    {
        DEBARREL_ALGORITHM_DEFAULT = 0,
        DEBARREL_ALGORITHM_THIRD_ORDER = 1,
    };

    /// <summary>
    /// There is no Pack setting here, so the default alignment applies, unlike the packed settings
    /// structures.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DG3FingerImage
    {	// 014, 016
        public Int32 puDataAndHeaderLength;
        public FIR_FINGER_POSITION puFingerPosition;
        public byte puNumberOfViews;
        public byte puViewNumber;
        public byte puImageQuality;
        public byte puImpressionType;
        public Int32 puHorizNumPixels;
        public Int32 puVertNumPixels;
        public byte[] puDataBuffer;
        public Int32 puDataBufferSize;
    };

    /// <summary>
    /// Holds the fingerprint record header and its per-finger images. puFingerImages carries the
    /// image entries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DG3FingerprintData
    {
        public byte[] puFIRFormatID;
		public byte[] puFIRVersion;
        public Int32 puFIRRecordLength;
        public byte[] puFIRCBEFFProductID;
		public byte[] puFIRScannerID;
        public byte[] puFIRImgAcquisitionLevel;
        public Int32 puFIRNumFingers;
        public Int32 puFIRScaleUnits;
        public Int32 puFIRScanResHoriz;
        public Int32 puFIRScanResVert;
        public Int32 puFIRImageResHoriz;
        public Int32 puFIRImageResVert;
        public Int32 puPixelDepth;
        public FIR_IMG_COMPRESSION puFIRImgCompresion;
        public DG3FingerImage[] puFingerImages;
    };
    #endregion

    #region CameraSettings
    /// <summary>
    /// Pack=1 layout, so the trailing bytes and one-byte bools sit back to back. Changing any
    /// field's type shifts every field after it, including those in each CameraSettings entry that
    /// embeds this structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct BrightnessSettings
    {
        public float gain;
        public float exp;
        public float rgain;
        public float bgain;
        public float gagain;
        public float gbgain;
        public float gamma;
        public float scaleBrightness;
        public Int32 cmatrix;
        public Int32 ledLevela;
        public Int32 ledLevelb;
        public Int32 puIlluminationBanks;
        /// <summary>
        /// Stored with the size of that enum's underlying type.
        /// </summary>
        public TORRADOR.Readers.Modules.Camera.AmbientRemovalMethod puAmbientRemoval;
        public byte puLightingProfile;
        public byte puHardwareWBG;
        [MarshalAs(UnmanagedType.I1)]
        public bool puUseAntiGlare;
        [MarshalAs(UnmanagedType.I1)]
        public bool puUseGammaInSnapshot;
        [MarshalAs(UnmanagedType.I1)]
        public bool puUseSequentialImaging;
    };

    /// <summary>
    /// Seventeen BrightnessSettings blocks come first, in a fixed order. Their position, not their
    /// name, determines which illumination each block applies to on the native side.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct CameraSettings
	{
        public BrightnessSettings uv;
        public BrightnessSettings ir;
        public BrightnessSettings irlow;
        public BrightnessSettings red;
        public BrightnessSettings green;
        public BrightnessSettings blue;
        /// <summary>
        /// Placeholders that keep the offsets of the blocks after them unchanged. Removing them
        /// would shift vis and every later field.
        /// </summary>
        public BrightnessSettings reserved1;
        public BrightnessSettings reserved2;
        public BrightnessSettings vis;
        public BrightnessSettings irLeft;		// High Beat Centronics Read Head integrated IR-Flash
        public BrightnessSettings irRight;		// High Beat Centronics Read Head integrated IR-Flash
        public BrightnessSettings visLeft;		// High Beat Centronics Read Head visible name then this
        public BrightnessSettings visRight;		// High Beat Centronics Read Head visible name then this
        public BrightnessSettings OVD1;
        public BrightnessSettings OVD2;
        public BrightnessSettings ocrred;
        public BrightnessSettings barcode;
        public Int32 serialNumber;
        public Int32 width;
        public Int32 height;
        public Int32 visible;
        public byte colour;
        public byte optiocr;
        public byte cropImages;
        public Int32 flap;
        public Int32 uvstop;
        public Int32 uvstart;
        public byte uvonenable;
        public Int32 uvDisableTimeOff;		// time in milliseconds to turn off Epson 830 UV LED's before capture
        public byte zeroBlack;
        /// <summary>
        /// With the default Ansi character set each char marshals as one byte. The array must hold
        /// exactly 260 elements when the structure is marshalled, or marshalling fails.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=260)]  // MAX_PATH = 260
        public char[] scannerSerial;

        /// <summary>
        /// Marshalled as a single byte.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool puUseTrueColour;
        [MarshalAs(UnmanagedType.I1)]
        public bool puSplitImage;
        [MarshalAs(UnmanagedType.I1)]
        public bool puNeedsDebarrel;         // trm420's and 100's only.

        public Int32 xDPI;
        public Int32 yDPI;
        public Int32 widthCapture;
        public Int32 heightCapture;
        public Int32 horizontalOffset;
        public Int32 verticalOffset;
        public Int32 scaleFactor;

        public Int32 usbTimeout; // timeout value to be used by the camera USB during BULK transfer.
        public Int32 usbPacketSize; // max USB packet size to be used. If the value exceeds 64K then multiple transfers to be initiated.
        [MarshalAs(UnmanagedType.I1)]
        public bool optimizedUV;
        [MarshalAs(UnmanagedType.I1)]
        public bool standardUV;
        
	};
    #endregion
    
    #region OCR_DATA Processing Settings

    /// <summary>
    /// Same content as CodeLineContext, but the fifteen variants are separate fields instead of a
    /// sized array. Both forms lay out fifteen consecutive Variants.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct CodelineContext
	{
		public TORRADOR.Readers.FullPage.OCRDocID puPredefined;  // This identifies what OCRTYPE_ ctx is predefined for
		public TORRADOR.Readers.FullPage.Variants variant1;                            // This is variants for OCR
		public TORRADOR.Readers.FullPage.Variants variant2;
		public TORRADOR.Readers.FullPage.Variants variant3;
		public TORRADOR.Readers.FullPage.Variants variant4;
		public TORRADOR.Readers.FullPage.Variants variant5;
		public TORRADOR.Readers.FullPage.Variants variant6;
		public TORRADOR.Readers.FullPage.Variants variant7;
		public TORRADOR.Readers.FullPage.Variants variant8;
		public TORRADOR.Readers.FullPage.Variants variant9;
		public TORRADOR.Readers.FullPage.Variants variant10;
		public TORRADOR.Readers.FullPage.Variants variant11;
		public TORRADOR.Readers.FullPage.Variants variant12;
		public TORRADOR.Readers.FullPage.Variants variant13;
		public TORRADOR.Readers.FullPage.Variants variant14;
		public TORRADOR.Readers.FullPage.Variants variant15;
		/// <summary>
		/// Number of valid entries among variant1 to variant15. At most 15.
		/// </summary>
		public Int32 puNumVariants;
        public Int32 puContextSwitch;    // if != ctx.puPredefined, OCR each line with variants from ctx over this type
        public Int32 puDocNumCDigitPos;  // if (!= 0), OCR doc number to left of CDigit over this type
        public Int32 puCDigitNumChars;   // The number of chars in the CDigit
        public Int32 puNumLines;                 // Number of lines to OCR of this type
        public Int32 puNumChars;                 // Number of chars per line to OCR of this type
		/// <summary>
		/// Always marshalled as exactly 200 entries, whatever puNumLines is.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public TORRADOR.Readers.FullPage.OCRType[] puTypes;     // Could use up to 15 lines...
		public TORRADOR.Readers.FullPage.IcaoFieldPosns puDataSplit;   // set FIELD_SPLITUP == puPredefined
    }

    /// <summary>
    /// The variants are held in a 15-element array. A managed array of any other length fails to
    /// marshal.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CodeLineContext
    {
        public TORRADOR.Readers.FullPage.OCRDocID puPredefined;  // This identifies what OCRTYPE_ ctx is predefined for
        /// <summary>
        /// Must be allocated with exactly 15 elements before the structure is marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=15)]
        public TORRADOR.Readers.FullPage.Variants[] id;
        public Int32 puNumVariants;
        public Int32 puContextSwitch;    // if != ctx.puPredefined, OCR each line with variants from ctx over this type
        public Int32 puDocNumCDigitPos;  // if (!= 0), OCR doc number to left of CDigit over this type
        public Int32 puCDigitNumChars;   // The number of chars in the CDigit
        public Int32 puNumLines;                 // Number of lines to OCR of this type
        public Int32 puNumChars;                 // Number of chars per line to OCR of this type
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=200)]
        public TORRADOR.Readers.FullPage.OCRType[] puTypes;     // Could use up to 15 lines...
        public TORRADOR.Readers.FullPage.IcaoFieldPosns datasplit;   // set FIELD_SPLITUP == puPredefined
    }
    #endregion

    #region CompletionResult
    /// <summary>
    /// A managed-only result record. It has no StructLayout attribute and holds strings, so it is
    /// built on the managed side rather than copied as raw memory.
    /// </summary>
    public struct CompletionResult
	{
        public String puSpecificNameFlipSide;	// name of the variant from flip side scan
        public String puVariantNameFlipSide;	// name of the type (passport/id card) from flip side scan
		public float puMininumAuthConfidence;	// lowest confidence of all authentication routines run on document.
		public float puAuthConfidence;		// confidence of the authentication
        public Int32 puTimeTakenToProcessDocument;			// time taken to process current document
        public Int32 puTotalTimeTaken;				// total time taken to process all documents in current job
        public Int32 puPassedAuthenticationCount;				// number of authentication processes that passed.
        public Int32 puFailedAuthenticationCount;				// number of authentication processes that failed.
        /// <summary>
        /// Example: in a job of 3 scans the values are 0, 1 and 2.
        /// </summary>
        public Int32 puScanNumber;				// current scan number (0 to n-1 where n is total number of scans in job)
        public String puScanDirectory;			// directory where current images were saved to if saving was enabled.
		public bool puFlipSideScanAvailable;	// true if two scans were available (and processed)
		public bool puFlipSideIdentified;	// true if opposite side of document was found in the registry
		public bool puMandatoryFailFromProcess;	// true if a mandatory process failed - used for detecting totally blank data
        public TORRADOR.Readers.Modules.RF.TriState puAuthenticationResult;	// euResultFail failed authentication, euResultPass passed authenication, euResultProbFail = was not attempted
    }
    #endregion

    #region EChip Changes

    /// <summary>
    /// Pairs a decoded item with its name, its location and the DataFormat that tells how to cast
    /// puManagedData.
    /// </summary>
    public struct DCADataObject {
        public Object puManagedData;
        public String puItemName;
        public LocateInfo puLocationInfo;
        public DataFormat puType;
    };

    #endregion

    #region eIDAS Data Groups

    /// <summary>
    /// Fixed-width character buffers. Each array must have exactly its SizeConst length when
    /// marshalled. One byte per char with the default Ansi character set, 224 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EIDASPlace
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public char[] Street;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public char[] City;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public char[] State;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] Country;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] ZipCode;
    };

    /// <summary>
    /// ResidenceChoice selects which member of Choice holds the data. Both members are always
    /// present in the layout, so the structure is the size of both together.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct EIDASPlaceOfResidence
    {
        public int ResidenceChoice;
        public EIDASPlaceOfResidenceChoice Choice;
    };

    /// <summary>
    /// A sequential structure, not an overlay, so Residence and MultipleResidences occupy separate
    /// storage one after the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct EIDASPlaceOfResidenceChoice
    {
        public EIDASGeneralPlace Residence;
        public EIDASMultiplePlaces MultipleResidences;
    };

    /// <summary>
    /// GeneralPlaceChoice selects which of the three members of Choice carries the value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EIDASGeneralPlace
    {
        public int GeneralPlaceChoice;
        public EIDASGeneralPlaceChoice Choice;
    };

    /// <summary>
    /// All three alternatives are laid out one after another, 224 + 200 + 200 = 624 bytes at one
    /// byte per char.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EIDASGeneralPlaceChoice
    {
        public EIDASPlace StructuredPlace;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] FreeTextPlace;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] NoPlaceInfo;
    };

    /// <summary>
    /// Only the first Count entries of Residences are valid. Count can be at most 10.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct EIDASMultiplePlaces
    {
        public int Count;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public EIDASGeneralPlace[] Residences;
    };

    /// <summary>
    /// EntityChoice selects whether IssuingState or IssuingPlace in Choice is meaningful.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EIDASIssuingEntity
    {
        public int EntityChoice;
        public EIDASIssuingEntityChoice Choice;
    };

    /// <summary>
    /// The fields are private, so they are reachable only through marshalling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EIDASIssuingEntityChoice
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        private char[] IssuingState;
        private EIDASPlace IssuingPlace;
    };

    /// <summary>
    /// Two 9-character buffers. Each must be exactly 9 elements long when marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct EIDASPeriodRange
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public char[] ExpiryDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public char[] IssuanceDate;
    };
    #endregion

    #region EDL Data Group 1 Data
    /// <summary>
    /// One driving-licence category entry. The char arrays must match their SizeConst lengths
    /// exactly for marshalling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EDLVehicleCategory
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public char[] Category;

        public Date DateOfIssue;

        public Date DateOfExpiry;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public char[] Code;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public char[] Sign;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] Value;
    };

    /// <summary>
    /// Fixed-size record for driving-licence DG1. Every char array must be allocated at its exact
    /// SizeConst length, and the field order is the binary layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EDLDataGroup1Data
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] TypeApprovalNumber;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] IssuingCountry;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] FamilyName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] GivenNames;

        public Date DateOfBirth;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] PlaceOfBirth;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] Nationality;

        /// <summary>
        /// A single char, which marshals as one byte with the default Ansi character set.
        /// </summary>
        public char Gender;

        public Date DateOfIssue;

        public Date DateOfExpiry;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] IssuingAuthority;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] AdministrativeNumber;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] LicenseNumber;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
        public char[] NormalPlaceOfResidence;

        /// <summary>
        /// Number of valid entries in VehicleCategories. At most 25.
        /// </summary>
        public int VehicleCategoryCount;

        /// <summary>
        /// Always 25 slots. Entries from VehicleCategoryCount onward carry no data.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public EDLVehicleCategory[] VehicleCategories;
    };
    #endregion
}
