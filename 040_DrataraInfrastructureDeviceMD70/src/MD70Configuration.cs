using System;
using System.ComponentModel;

using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.RSCP.Mifare;

namespace Dratara.Infrastructure.Device.MD70
{
    /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MD70Configuration']/*" />
    [Serializable]
    public partial class MD70Configuration : IConfiguration, IValidableObject
    {
        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='COMMENTS_DEFAULT_MASK']/*" />
        public const string COMMENTS_DEFAULT_MASK = ".{0,32}";

        #region key parameters

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationMode']/*" />
        [LocalizedCategory("GeneralCategoryDisplayText")]
        [LocalizedName("CommunicationModeParameterName")]
        [LocalizedDescription("CommunicationModeParameterDescription")]
        [DefaultValue(CommunicationMode.Rs485)]
        [Tag("00010009")]
        public CommunicationMode CommunicationMode { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationLostTimeout']/*" />
        [LocalizedCategory("GeneralCategoryDisplayText")]
        [LocalizedName("TransmissionLostTimeoutParameterName")]
        [LocalizedDescription("TransmissionLostTimeoutParameterDescription")]
        [DefaultValue(20)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 99, false, 1)]
        [Tag("00010002")]
        public int CommunicationLostTimeout { get; set; }

        #endregion

        #region RS485

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='Address_485']/*" />
        [LocalizedCategory("RS485CategoryDisplayText")]
        [LocalizedName("RSAddressParameterName")]
        [LocalizedDescription("RSAddressParameterDescription")]
        [DefaultValue(100)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(100, 915, false, 1)]
        [Tag("00010001")]
        public int RSAddress { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='Communication485PasswordEnable']/*" />
        [LocalizedCategory("RS485CategoryDisplayText")]
        [LocalizedName("Communication485PasswordEnableParameterName")]
        [LocalizedDescription("Communication485PasswordEnableParameterDescription")]
        [DefaultValue(OnOff.Off)]
        [Tag("00010006")]
        public OnOff Communication485PasswordEnable { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='Communication485Password']/*" />
        [LocalizedCategory("RS485CategoryDisplayText")]
        [LocalizedName("Communication485PasswordParameterName")]
        [LocalizedDescription("Communication485PasswordParameterDescription")]
        [DefaultValue("")]
        [EditControl(EditControls.Password)]
        [PasswordControlSettings(@"[0-9a-fA-F]{4,16}", true, "unknown", true)]
        [Tag("00010007")]
        public string Communication485Password { get; set; }

        #endregion

        #region UDP

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationUdpIP']/*" />
        [LocalizedCategory("UdpProtocolSettingsCategoryDisplayText")]
        [LocalizedName("HostIPAddressParameterName")]
        [LocalizedDescription("HostIPAddressParameterDescription")]
        [DefaultValue("192.168.0.1")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(@"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)",
                             false, false, "")]
        [Tag("00010010")]
        public string CommunicationUdpIP { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationUdpPort']/*" />
        [LocalizedCategory("UdpProtocolSettingsCategoryDisplayText")]
        [LocalizedName("PortUDPParameterName")]
        [LocalizedDescription("PortUDPParameterDescription")]
        [DefaultValue(20132)]
        [RangeControlSettings(0, 65535, false, 1)]
        [EditControl(EditControls.NumericUpDown)]
        [Tag("00010011")]
        public int CommunicationUdpPort { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationUdpPortBroadcast']/*" />
        [LocalizedCategory("UdpProtocolSettingsCategoryDisplayText")]
        [LocalizedName("PortBroadcastUDPParameterName")]
        [LocalizedDescription("PortBroadcastUDPParameterDescription")]
        [DefaultValue(54487)]
        [RangeControlSettings(0, 65535, false, 1)]
        [EditControl(EditControls.NumericUpDown)]
        [Tag("00010012")]
        public int CommunicationUdpPortBroadcast { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationUdpPassword']/*" />
        [LocalizedCategory("UdpProtocolSettingsCategoryDisplayText")]
        [LocalizedName("CommunicationKeyParameterName")]
        [LocalizedDescription("CommunicationKeyParameterDescription")]
        [DefaultValue("")]
        [EditControl(EditControls.Password)]
        [PasswordControlSettings(".{4,16}", true, "unknown", true)]
        [Tag("00010013")]
        public string CommunicationUdpPassword { get; set; }

        #endregion

        #region Video recording

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationVcrPort']/*" />
        [LocalizedCategory("VideoRecordingSettingsCategoryDisplayText")]
        [LocalizedName("CommunicationVCRPortParameterName")]
        [LocalizedDescription("CommunicationVCRPortParameterDescription")]
        [DefaultValue(8080)]
        [RangeControlSettings(0, 65535, false, 1)]
        [EditControl(EditControls.NumericUpDown)]
        [Tag("00010017")]
        public int CommunicationVcrPort { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationVcrPassword']/*" />
        [LocalizedCategory("VideoRecordingSettingsCategoryDisplayText")]
        [LocalizedName("CommunicationVCRPasswordParameterName")]
        [LocalizedDescription("CommunicationVCRPasswordParameterDescription")]
        [DefaultValue("")]
        [EditControl(EditControls.Password)]
        [PasswordControlSettings(".{4,16}", true, "unknown", true)]
        [Tag("00010016")]
        public string CommunicationVcrPassword { get; set; }

        #endregion

        #region Communication with RVDM

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CommunicationRVDMPort']/*" />
        [LocalizedCategory("CommunicationSettingsWithRVDMCategoryDisplayText")]
        [LocalizedName("CommunicationWithRVDMPortParameterName")]
        [LocalizedDescription("CommunicationWithRVDMPortParameterDescription")]
        [DefaultValue(13555)]
        [RangeControlSettings(0, 65535, false, 1)]
        [EditControl(EditControls.NumericUpDown)]
        [Tag("00010022")]
        public int CommunicationRvdmPort { get; set; }

        #endregion

        #region CSN number

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='CSNNumberOffBytes']/*" />
        [LocalizedCategory("CSNNumberCategoryDisplayText")]
        [LocalizedName("CSNNumberOffBytesParameterName")]
        [LocalizedDescription("CSNNumberOffBytesParameterDescription")]
        [DefaultValue(8)]
        [RangeControlSettings(0, 16, false, 1)]
        [EditControl(EditControls.NumericUpDown)]
        [Tag("00000026")]
        public int CSNNumberOffBytes { get; set; }

        #endregion

        #region MifareClassic configuration

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MifareClassicCardType']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCCardTypeParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCCardTypeParameterDescription")]
        [DefaultValue(MifareClassicCardType.Non)]
        [Tag("00000027")]
        public MifareClassicCardType MCCardType { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MifareReadFormat']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCFormatParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCFormatParameterDescription")]
        [DefaultValue(MifareReadFormat.Hex)]
        [Tag("00000034")]
        public MifareReadFormat MCFormat { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCLSB']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCLSBParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCLSBParameterDescription")]
        [DefaultValue(0)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 15, false, 1)]
        [Tag("00000032")]
        public int MCLSB { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCMSB']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCMSBParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCMSBParameterDescription")]
        [DefaultValue(7)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 15, false, 1)]
        [Tag("00000033")]
        public int MCMSB { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCSectorID']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCSectorIDParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCSectorIDParameterDescription")]
        [DefaultValue(1)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(1, 39, false, 1)]
        [Tag("00000030")]
        public int MCSectorID { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCAID']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCAIDParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCAIDParameterDescription")]
        [DefaultValue("5156")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(@"[0-9a-fA-F]{4}", false, false, "")]
        [Tag("00000035")]
        public string MCAID { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCBlockID']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCBlockIDParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCBlockIDParameterDescription")]
        [DefaultValue(0)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 14, false, 1)]
        [Tag("00000031")]
        public int MCBlockID { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCKeyType']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCKeyTypeParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCKeyTypeParameterDescription")]
        [DefaultValue(MifareClassicKeyType.A)]
        [Tag("00000028")]
        public MifareClassicKeyType MCKeyType { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCKey']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareClassicCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MCKeyParameterName")]
        [RSCP.Mifare.LocalizedDescription("MCKeyParameterDescription")]
        [DefaultValue("")]
        [EditControl(EditControls.Password)]
        [PasswordControlSettings(@"[0-9a-fA-F]{12}", true, "unknown", true)]
        [Tag("00000029")]
        public string MCKey { get; set; }

        #endregion

        #region MifareUltralight configuration

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MfulCardType']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareUltralightCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MfulCodeTypeParameterName")]
        [RSCP.Mifare.LocalizedDescription("MfulCodeTypeParameterDescription")]
        [DefaultValue(MfulCodeType.None)]
        [Tag("00000036")]
        public MfulCodeType MfulCardType { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MfulPageNumber']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareUltralightCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MfulSsnFirstPageNumberParameterName")]
        [RSCP.Mifare.LocalizedDescription("MfulSsnFirstPageNumberParameterDescription")]
        [DefaultValue(4)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(4, 12, false, 1, "D")]
        [Tag("00000037")]
        public int MfulPageNumber { get; set; }

        #endregion

        #region MifarePlus configuration

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MifareClassicCardType']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPCardTypeParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPCardTypeParameterDescription")]
        [DefaultValue(MifareClassicCardType.Non)]
        [Tag("00000038")]
        public MifareClassicCardType MPCardType { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MifareReadFormat']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPFormatParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPFormatParameterDescription")]
        [DefaultValue(MifareReadFormat.Hex)]
        [Tag("00000045")]
        public MifareReadFormat MPFormat { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCLSB']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPLSBParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPLSBParameterDescription")]
        [DefaultValue(0)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 15, false, 1)]
        [Tag("00000043")]
        public int MPLSB { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCMSB']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPMSBParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPMSBParameterDescription")]
        [DefaultValue(7)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 15, false, 1)]
        [Tag("00000044")]
        public int MPMSB { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MPSectorID']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPSectorIDParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPSectorIDParameterDescription")]
        [DefaultValue(0)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 39, false, 1)]
        [Tag("00000041")]
        public int MPSectorID { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MPAID']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPAIDParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPAIDParameterDescription")]
        [DefaultValue("5156")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(@"[0-9a-fA-F]{4}", false, false, "")]
        [Tag("00000046")]
        public string MPAID { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MPBlockID']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPBlockIDParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPBlockIDParameterDescription")]
        [DefaultValue(0)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 14, false, 1)]
        [Tag("00000042")]
        public int MPBlockID { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MPKeyType']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPKeyTypeParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPKeyTypeParameterDescription")]
        [DefaultValue(MifarePlusKeyType.A)]
        [Tag("00000039")]
        public MifarePlusKeyType MPKeyType { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MPKey']/*" />
        [RSCP.Mifare.LocalizedCategory("MifarePlusCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MPKeyParameterName")]
        [RSCP.Mifare.LocalizedDescription("MPKeyParameterDescription")]
        [DefaultValue("")]
        [EditControl(EditControls.Password)]
        [PasswordControlSettings(@"[0-9a-fA-F]{32}", true, "unknown", true)]
        [Tag("00000040")]
        public string MPKey { get; set; }

        #endregion

        #region MifareDesfire configuration

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MDCardType']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareDesfireCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MDCardTypeParameterName")]
        [RSCP.Mifare.LocalizedDescription("MDCardTypeParameterDescription")]
        [DefaultValue(MifareDesfireCardType.Non)]
        [Tag("00000050")]
        public MifareDesfireCardType MDCardType { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MifareReadFormat']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareDesfireCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MDFormatParameterName")]
        [RSCP.Mifare.LocalizedDescription("MDFormatParameterDescription")]
        [DefaultValue(MifareReadFormat.Hex)]
        [Tag("00000055")]
        public MifareReadFormat MDFormat { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCLSB']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareDesfireCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MDLSBParameterName")]
        [RSCP.Mifare.LocalizedDescription("MDLSBParameterDescription")]
        [DefaultValue(0)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 15, false, 1)]
        [Tag("00000053")]
        public int MDLSB { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MCMSB']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareDesfireCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MDMSBParameterName")]
        [RSCP.Mifare.LocalizedDescription("MDMSBParameterDescription")]
        [DefaultValue(15)]
        [EditControl(EditControls.NumericUpDown)]
        [RangeControlSettings(0, 15, false, 1)]
        [Tag("00000054")]
        public int MDMSB { get; set; }

        /// <includeDoc path="doc/docs.xml" xpath="docs/doc[@info='MDAID']/*" />
        [RSCP.Mifare.LocalizedCategory("MifareDesfireCategoryDisplayText")]
        [RSCP.Mifare.LocalizedName("MDAIDParameterName")]
        [RSCP.Mifare.LocalizedDescription("MDAIDParameterDescription")]
        [DefaultValue("F51560")]
        [EditControl(EditControls.Text)]
        [TextControlSettings(@"[0-9a-fA-F]{6}", false, false, "")]
        [Tag("00000051")]
        public string MDAID { get; set; }

        #endregion
    }
}
