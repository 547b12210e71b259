using System.Linq;
using System.Runtime.InteropServices;

using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.FullPage
{
    #region RF Structs

    /// <summary>
    /// Field order, sizes and Pack = 1 must match the native settings layout byte for byte, so
    /// fields are never reordered, inserted or resized; any change shifts every later field the
    /// native side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct RFProcessSettings
    {
        /// <summary>
        /// Specifies the type of antenna that is connected.
        /// </summary>
        public AntennaMode puAntennaMode;

        /// <summary>
        /// Determines the number of times to attempt an APDU command send.
        /// </summary>
        public int puMaxAPDUAttempts;

        /// <summary>
        /// Specifies the preferred/default chips communication bitrate, during Authentication processing.
        /// Note than Data-Subgroup 1 (EF.DIR) will always be communicated during initialisation, at a minimum/
        /// assumed bitrate of 106Kbit/Sec. In conjunction, Data-Subgroup 2 (EF.ATR/INFO) contains the actual highest bitrate the chip supports. 
        /// Therefore it is not guaranteed that all chips will attain the higher specified chip-baudrate, also note that due to the filed gradients, <br/>
        /// The bitrate will always start at the lower 106Kb. before attempting at the higher rate.
        /// </summary>
        public int puDefaultChipBaudRate;

        /// <summary>
        /// Determines the buffersize to use, when reading a chips binary files. Data groups/binar files are read in chunks, therefore the buffer is of a pre-defined size.
        /// </summary>
        public int puReadBinaryBufferSize;

        /// <summary>
        /// If set Authentication will try and read the chips Extended-ATR (EF.ATRINFO) file, to determine the chips maximum bitrate.
        /// </summary>
        public byte puReadBinaryUseEFATRIfPresent;

        /// <summary>
        /// Specifies the type of DSC file that the EAC/PA chip should verify. An incorrect setting for the file type can lead to certificate verification issues.
        /// </summary>
        public DocSignerCertMode puDocSignerCertMode;

        /// <summary>
        /// Specifies whether it should use External-DSC for the verification of chirp signature, or where it should the chips embedded DSC.
        /// </summary>
        public ExternalCertMode puExternalDSCMode;

        /// <summary>
        /// Specifies whether it should use External-CSC for the verification of chirp signature, or where it should the chips embedded CSC.
        /// </summary>
        public ExternalCertMode puExternalCSCMode;

        /// <summary>
        /// If set Authentication will check the DSC chain for any revoked certificates.
        /// </summary>
        public byte puCheckDSCRevocation;

        /// <summary>
        /// Specifies whether it should use External-DSC-CRL for the validation of revoked DSC certificates, or the chips embedded-DSC-CRL.
        /// </summary>
        public ExternalCertMode puDSC_CRLMode;

        /// <summary>
        /// If set Authentication will check the CSC chain for any revoked certificates.
        /// </summary>
        public byte puCheckCSCRevocation;

        /// <summary>
        /// Specifies whether it should use External-CSC-CRL for the validation of revoked CSC certificates, or the chips embedded-CSC-CRL.
        /// </summary>
        public ExternalCertMode puCSC_CRLMode;

        /// <summary>
        /// Defines the directory on the local machine which will be used to load certificates from, if the cert mode is External, etc. Authentication will append CAs, CVCAs. etc based on a security checks;<br/>
        /// For exampleedl-pp-be/CA, edl-pp-be/CVCA, edl-pp-be/EAC_PK_DE_CVCA <br/>
        /// Note that the certificates themselves are not cached, so they will be loaded each time, multiple pages are processed for the chip.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public char[] puCertsDir;

        /// <summary>
        /// If internal directory sub paths should also be search when loading certificates.
        /// </summary>
        public byte puCertsIncludeSubDirs;

        /// <summary>
        /// Defines the certificate file extensions to read.
        /// The defaults all of Authentications possible certificate extensions are &quot;.cer;.crt;.der;.pem;.p7b;.p7c;.ber;.dsc;.cvc;.bin;.csc;.out;.crl&quot;
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public char[] puCertFileExtensions;

        /// <summary>
        /// This option determines whether the chips LDS application should automatically selected during the initialisation of the chip,
        /// otherwise the chip must supply additional information as to where the LDS application is located.
        /// </summary>
        public byte puSelectLDSApplication;

        /// <summary>
        /// Determines the amount if time too wait for the chip to initialise.
        /// </summary>
        public int puOpenChipTimeout;

        /// <summary>
        /// Use to determine whether Authentication will perform EAC processing on the chip.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool puEACEnabled;

        /// <summary>
        /// Use to determine whether Authentication will perform SAC processing on the chip.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool puSACEnabled;

        /// <summary>
        /// Specifies whether it should use External-CVC-Certs for the EAC processing, or if the chips embedded/MRTD-Stored CVC-Certs should be used. <br/>
        /// CDCC chips store multiple CVC-Certs one per Issuing_Country, in this case, Authentication will attempt to match the correct cert to the passports country.
        /// </summary>
        public ExternalCertMode puExternalCVCertsMode;

        /// <summary>
        /// Specifies whether it should use External or Manual (supplied via the function TORRADORReader_FPSetRFATRContents) for the chips Active-Authentication Private-Key,
        /// or if the chips embedded/MRTD-Stored, AA-Private-Key should be used. (Note that AA is not to be confused with EAC-CA).<br/>
        /// [IMPORTANT] Most users will not require External-AA-Key processing, unless your ID-Doc has no embedded/signed RFATR data.
        /// </summary>
        public ExternalCertMode puExternalPrivateKeyMode;

        /// <summary>
        /// Currently only 1 version is supported.
        /// </summary>
        public int puEACVersion;

        /// <summary>
        /// Not in use.
        /// </summary>
        public int puRFApplicationMode;

        /// <summary>
        /// Authentication EAC, specifies the level of processing semi/full. Note for most countries a valid CVCA, and possible full EAC Authentication,
        /// is highly recommended. The HardcodedCVCAs module, will validate or manually load any country specific CVC requirements. <br/>
        /// [IMPORTANT]. When operating with a full-terminal, your local PKD-Server certificates should also be loaded. (See VerifyCVC in full.terminal scripts
        /// in SDK Demo folder).
        /// </summary>
        public TORRADORReaderTerminalType puTerminalType;

        /// <summary>
        /// The Verifier&lt;br/&gt;
        /// Bit Explanations: &lt;br/&gt;
        /// ---------------------&lt;br/&gt;
        /// b0 Read &lt;br/&gt;
        /// b1 Write &lt;br/&gt;
        /// b2 Read/Write &lt;br/&gt;
        /// b3 - &lt;br/&gt;
        /// b4 me-operational-authentication-key--1- &lt;br/&gt;
        /// b5 me-operational-authentication-key--2- &lt;br/&gt;
        /// b6 me-advanced-operational-authentication-key--1- &lt;br/&gt;
        /// b7 me-advanced-operational-authentication-key--2- &lt;br/&gt;
        /// b8 me-debugging-key--1- &lt;br/&gt;
        /// b9 me-debugging-key--2- &lt;br/&gt;
        /// b10 -&lt;br/&gt;
        /// b11 -&lt;br/&gt;
        /// b12 Community-ID-Number or Sector-Specific-Number &lt;br/&gt;
        /// b13 Specify-Specific-Number &lt;br/&gt;
        /// b14 Generate-Sector-Specific-Number &lt;br/&gt;
        /// b15 - 
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public char[] puTerminalAccessRights;

        /// <summary>
        /// If enabled Authentication will perform a characteristic, forced read exception if authentication (1.4x bitrate communication) or a secured session fails.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool puBACFallbackEnabled;

        /// <summary>
        /// If enabled, readers using ID/USB/PCI communication will be forced to use extended APDU&rsquo;s if necessary.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool puForceExtendedAPDU;

        /// <summary>
        /// If enabled Authentication will use PACE-CAM Authentication instead of TA.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool puPaceCamEnabled;

        /// <summary>
        /// If enabled our certificate DER management will perform a strict check of the certificate structures.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool puCertTypeCheckingEnabled;

        /// <summary>
        /// Determines how long the chip can be in use, due to Authentication locking the chip for prolong periods (say during timeouts, etc). <br/>
        /// Other clients trying to use the chip whilst Authentication is busy, will get immediate responses informed them the chip is busy, and try again later.
        /// </summary>
        public int puChipInUseTimeout;

        /// <summary>
        /// For debugging and customization purposes, you can enable the validation of security setup fields.
        /// </summary>
        public int puValidateSecuritySetupFields;
    }
    #endregion
}
