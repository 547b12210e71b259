namespace Dratara.Infrastructure.Device.MD70.Localization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class EnumerationsLocalization {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal EnumerationsLocalization() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Infrastructure.Device.MD70.Localization.EnumerationsLocalization", typeof(EnumerationsLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string CommunicationMode_Rs485 {
            get {
                return ResourceManager.GetString("CommunicationMode_Rs485", resourceCulture);
            }
        }
        
        public static string CommunicationMode_Udp {
            get {
                return ResourceManager.GetString("CommunicationMode_Udp", resourceCulture);
            }
        }
        
        public static string DeviceModeType_AccessControlBuildingAutomationMode {
            get {
                return ResourceManager.GetString("DeviceModeType_AccessControlBuildingAutomationMode", resourceCulture);
            }
        }
        
        public static string DeviceModeType_AccessControlLcdMode {
            get {
                return ResourceManager.GetString("DeviceModeType_AccessControlLcdMode", resourceCulture);
            }
        }
        
        public static string DeviceModeType_AccessControlTerminalMode {
            get {
                return ResourceManager.GetString("DeviceModeType_AccessControlTerminalMode", resourceCulture);
            }
        }
        
        public static string DeviceModeType_AccessControlWebMode {
            get {
                return ResourceManager.GetString("DeviceModeType_AccessControlWebMode", resourceCulture);
            }
        }
        
        public static string DeviceModeType_None {
            get {
                return ResourceManager.GetString("DeviceModeType_None", resourceCulture);
            }
        }
        
        public static string DeviceModeType_TimeAttendance {
            get {
                return ResourceManager.GetString("DeviceModeType_TimeAttendance", resourceCulture);
            }
        }
        
        public static string LCD6Type_M1x10 {
            get {
                return ResourceManager.GetString("LCD6Type_M1x10", resourceCulture);
            }
        }
        
        public static string LCD6Type_M1x3 {
            get {
                return ResourceManager.GetString("LCD6Type_M1x3", resourceCulture);
            }
        }
        
        public static string LCD6Type_M1x6 {
            get {
                return ResourceManager.GetString("LCD6Type_M1x6", resourceCulture);
            }
        }
        
        public static string LCD6Type_M2x15 {
            get {
                return ResourceManager.GetString("LCD6Type_M2x15", resourceCulture);
            }
        }
        
        public static string LCD6Type_M3x20 {
            get {
                return ResourceManager.GetString("LCD6Type_M3x20", resourceCulture);
            }
        }
        
        public static string LCD6Type_M4x20 {
            get {
                return ResourceManager.GetString("LCD6Type_M4x20", resourceCulture);
            }
        }
        
        public static string LCD6Type_M5x25 {
            get {
                return ResourceManager.GetString("LCD6Type_M5x25", resourceCulture);
            }
        }
        
        public static string LCD6Type_M6x25 {
            get {
                return ResourceManager.GetString("LCD6Type_M6x25", resourceCulture);
            }
        }
        
        public static string LCD6Type_M7x30 {
            get {
                return ResourceManager.GetString("LCD6Type_M7x30", resourceCulture);
            }
        }
        
        public static string LCD6Type_M8x30 {
            get {
                return ResourceManager.GetString("LCD6Type_M8x30", resourceCulture);
            }
        }
        
        public static string MfulCodeType_None {
            get {
                return ResourceManager.GetString("MfulCodeType_None", resourceCulture);
            }
        }
        
        public static string MfulCodeType_SSN {
            get {
                return ResourceManager.GetString("MfulCodeType_SSN", resourceCulture);
            }
        }
        
        public static string MifareClassicCardType_Msn {
            get {
                return ResourceManager.GetString("MifareClassicCardType_Msn", resourceCulture);
            }
        }
        
        public static string MifareClassicCardType_Non {
            get {
                return ResourceManager.GetString("MifareClassicCardType_Non", resourceCulture);
            }
        }
        
        public static string MifareClassicCardType_Ssn {
            get {
                return ResourceManager.GetString("MifareClassicCardType_Ssn", resourceCulture);
            }
        }
        
        public static string MifareClassicKeyType_A {
            get {
                return ResourceManager.GetString("MifareClassicKeyType_A", resourceCulture);
            }
        }
        
        public static string MifareClassicKeyType_B {
            get {
                return ResourceManager.GetString("MifareClassicKeyType_B", resourceCulture);
            }
        }
        
        public static string MifarePlusKeyType_A {
            get {
                return ResourceManager.GetString("MifarePlusKeyType_A", resourceCulture);
            }
        }
        
        public static string MifarePlusKeyType_B {
            get {
                return ResourceManager.GetString("MifarePlusKeyType_B", resourceCulture);
            }
        }
        
        public static string MifareReadFormat_AsciHex {
            get {
                return ResourceManager.GetString("MifareReadFormat_AsciHex", resourceCulture);
            }
        }
        
        public static string MifareReadFormat_Hex {
            get {
                return ResourceManager.GetString("MifareReadFormat_Hex", resourceCulture);
            }
        }
    }
}
