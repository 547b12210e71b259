namespace Dratara.Infrastructure.Device.MD70.Localization {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ConfigurationParametersNameLocalization {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConfigurationParametersNameLocalization() {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Dratara.Infrastructure.Device.MD70.Localization.ConfigurationParametersNameLocalizatio" +
                            "n", typeof(ConfigurationParametersNameLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string BufforClearTimeoutParameterName {
            get {
                return ResourceManager.GetString("BufforClearTimeoutParameterName", resourceCulture);
            }
        }

        internal static string CardReadingSignalingOnLEDSystemParameterName {
            get {
                return ResourceManager.GetString("CardReadingSignalingOnLEDSystemParameterName", resourceCulture);
            }
        }

        internal static string CdiObject1CommentParameterName {
            get {
                return ResourceManager.GetString("CdiObject1CommentParameterName", resourceCulture);
            }
        }

        internal static string Communication485PasswordEnableParameterName {
            get {
                return ResourceManager.GetString("Communication485PasswordEnableParameterName", resourceCulture);
            }
        }

        internal static string Communication485PasswordParameterName {
            get {
                return ResourceManager.GetString("Communication485PasswordParameterName", resourceCulture);
            }
        }

        internal static string CommunicationKeyParameterName {
            get {
                return ResourceManager.GetString("CommunicationKeyParameterName", resourceCulture);
            }
        }

        internal static string CommunicationModeParameterName {
            get {
                return ResourceManager.GetString("CommunicationModeParameterName", resourceCulture);
            }
        }

        internal static string CommunicationVCRPasswordParameterName {
            get {
                return ResourceManager.GetString("CommunicationVCRPasswordParameterName", resourceCulture);
            }
        }

        internal static string CommunicationVCRPortParameterName {
            get {
                return ResourceManager.GetString("CommunicationVCRPortParameterName", resourceCulture);
            }
        }

        internal static string CommunicationWithRVDMPortParameterName {
            get {
                return ResourceManager.GetString("CommunicationWithRVDMPortParameterName", resourceCulture);
            }
        }

        internal static string CSNNumberOffBytesParameterName {
            get {
                return ResourceManager.GetString("CSNNumberOffBytesParameterName", resourceCulture);
            }
        }

        internal static string DailyRebootParameterName {
            get {
                return ResourceManager.GetString("DailyRebootParameterName", resourceCulture);
            }
        }

        internal static string DeviceModeParameterName {
            get {
                return ResourceManager.GetString("DeviceModeParameterName", resourceCulture);
            }
        }

        internal static string DevObject1CommentParameterName {
            get {
                return ResourceManager.GetString("DevObject1CommentParameterName", resourceCulture);
            }
        }

        internal static string HostIPAddressParameterName {
            get {
                return ResourceManager.GetString("HostIPAddressParameterName", resourceCulture);
            }
        }

        internal static string IdTypesParameterName {
            get {
                return ResourceManager.GetString("IdTypesParameterName", resourceCulture);
            }
        }

        internal static string In1ObjectTypeCommentParameterName {
            get {
                return ResourceManager.GetString("In1ObjectTypeCommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject10CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject10CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject11CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject11CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject12CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject12CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject13CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject13CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject14CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject14CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject15CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject15CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject16CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject16CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject17CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject17CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject18CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject18CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject19CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject19CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject1CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject1CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject20CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject20CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject21CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject21CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject22CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject22CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject23CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject23CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject24CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject24CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject25CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject25CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject26CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject26CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject27CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject27CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject28CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject28CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject29CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject29CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject2CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject2CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject30CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject30CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject31CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject31CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject32CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject32CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject3CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject3CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject4CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject4CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject5CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject5CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject6CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject6CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject7CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject7CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject8CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject8CommentParameterName", resourceCulture);
            }
        }

        internal static string InpObject9CommentParameterName {
            get {
                return ResourceManager.GetString("InpObject9CommentParameterName", resourceCulture);
            }
        }

        internal static string KbdObject1CommentParameterName {
            get {
                return ResourceManager.GetString("KbdObject1CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF100CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF100CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF100ParameterName {
            get {
                return ResourceManager.GetString("KeyF100ParameterName", resourceCulture);
            }
        }

        internal static string KeyF101CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF101CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF101ParameterName {
            get {
                return ResourceManager.GetString("KeyF101ParameterName", resourceCulture);
            }
        }

        internal static string KeyF102CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF102CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF102ParameterName {
            get {
                return ResourceManager.GetString("KeyF102ParameterName", resourceCulture);
            }
        }

        internal static string KeyF103CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF103CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF103ParameterName {
            get {
                return ResourceManager.GetString("KeyF103ParameterName", resourceCulture);
            }
        }

        internal static string KeyF104CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF104CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF104ParameterName {
            get {
                return ResourceManager.GetString("KeyF104ParameterName", resourceCulture);
            }
        }

        internal static string KeyF105CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF105CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF105ParameterName {
            get {
                return ResourceManager.GetString("KeyF105ParameterName", resourceCulture);
            }
        }

        internal static string KeyF106CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF106CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF106ParameterName {
            get {
                return ResourceManager.GetString("KeyF106ParameterName", resourceCulture);
            }
        }

        internal static string KeyF107CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF107CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF107ParameterName {
            get {
                return ResourceManager.GetString("KeyF107ParameterName", resourceCulture);
            }
        }

        internal static string KeyF108CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF108CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF108ParameterName {
            get {
                return ResourceManager.GetString("KeyF108ParameterName", resourceCulture);
            }
        }

        internal static string KeyF109CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF109CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF109ParameterName {
            get {
                return ResourceManager.GetString("KeyF109ParameterName", resourceCulture);
            }
        }

        internal static string KeyF10CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF10CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF10ParameterName {
            get {
                return ResourceManager.GetString("KeyF10ParameterName", resourceCulture);
            }
        }

        internal static string KeyF110CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF110CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF110ParameterName {
            get {
                return ResourceManager.GetString("KeyF110ParameterName", resourceCulture);
            }
        }

        internal static string KeyF111CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF111CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF111ParameterName {
            get {
                return ResourceManager.GetString("KeyF111ParameterName", resourceCulture);
            }
        }

        internal static string KeyF112CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF112CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF112ParameterName {
            get {
                return ResourceManager.GetString("KeyF112ParameterName", resourceCulture);
            }
        }

        internal static string KeyF113CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF113CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF113ParameterName {
            get {
                return ResourceManager.GetString("KeyF113ParameterName", resourceCulture);
            }
        }

        internal static string KeyF114CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF114CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF114ParameterName {
            get {
                return ResourceManager.GetString("KeyF114ParameterName", resourceCulture);
            }
        }

        internal static string KeyF115CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF115CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF115ParameterName {
            get {
                return ResourceManager.GetString("KeyF115ParameterName", resourceCulture);
            }
        }

        internal static string KeyF116CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF116CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF116ParameterName {
            get {
                return ResourceManager.GetString("KeyF116ParameterName", resourceCulture);
            }
        }

        internal static string KeyF117CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF117CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF117ParameterName {
            get {
                return ResourceManager.GetString("KeyF117ParameterName", resourceCulture);
            }
        }

        internal static string KeyF118CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF118CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF118ParameterName {
            get {
                return ResourceManager.GetString("KeyF118ParameterName", resourceCulture);
            }
        }

        internal static string KeyF119CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF119CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF119ParameterName {
            get {
                return ResourceManager.GetString("KeyF119ParameterName", resourceCulture);
            }
        }

        internal static string KeyF11CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF11CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF11ParameterName {
            get {
                return ResourceManager.GetString("KeyF11ParameterName", resourceCulture);
            }
        }

        internal static string KeyF120CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF120CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF120ParameterName {
            get {
                return ResourceManager.GetString("KeyF120ParameterName", resourceCulture);
            }
        }

        internal static string KeyF121CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF121CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF121ParameterName {
            get {
                return ResourceManager.GetString("KeyF121ParameterName", resourceCulture);
            }
        }

        internal static string KeyF122CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF122CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF122ParameterName {
            get {
                return ResourceManager.GetString("KeyF122ParameterName", resourceCulture);
            }
        }

        internal static string KeyF123CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF123CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF123ParameterName {
            get {
                return ResourceManager.GetString("KeyF123ParameterName", resourceCulture);
            }
        }

        internal static string KeyF124CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF124CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF124ParameterName {
            get {
                return ResourceManager.GetString("KeyF124ParameterName", resourceCulture);
            }
        }

        internal static string KeyF125CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF125CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF125ParameterName {
            get {
                return ResourceManager.GetString("KeyF125ParameterName", resourceCulture);
            }
        }

        internal static string KeyF126CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF126CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF126ParameterName {
            get {
                return ResourceManager.GetString("KeyF126ParameterName", resourceCulture);
            }
        }

        internal static string KeyF127CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF127CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF127ParameterName {
            get {
                return ResourceManager.GetString("KeyF127ParameterName", resourceCulture);
            }
        }

        internal static string KeyF128CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF128CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF128ParameterName {
            get {
                return ResourceManager.GetString("KeyF128ParameterName", resourceCulture);
            }
        }

        internal static string KeyF129CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF129CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF129ParameterName {
            get {
                return ResourceManager.GetString("KeyF129ParameterName", resourceCulture);
            }
        }

        internal static string KeyF12CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF12CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF12ParameterName {
            get {
                return ResourceManager.GetString("KeyF12ParameterName", resourceCulture);
            }
        }

        internal static string KeyF130CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF130CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF130ParameterName {
            get {
                return ResourceManager.GetString("KeyF130ParameterName", resourceCulture);
            }
        }

        internal static string KeyF131CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF131CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF131ParameterName {
            get {
                return ResourceManager.GetString("KeyF131ParameterName", resourceCulture);
            }
        }

        internal static string KeyF132CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF132CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF132ParameterName {
            get {
                return ResourceManager.GetString("KeyF132ParameterName", resourceCulture);
            }
        }

        internal static string KeyF133CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF133CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF133ParameterName {
            get {
                return ResourceManager.GetString("KeyF133ParameterName", resourceCulture);
            }
        }

        internal static string KeyF134CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF134CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF134ParameterName {
            get {
                return ResourceManager.GetString("KeyF134ParameterName", resourceCulture);
            }
        }

        internal static string KeyF135CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF135CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF135ParameterName {
            get {
                return ResourceManager.GetString("KeyF135ParameterName", resourceCulture);
            }
        }

        internal static string KeyF136CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF136CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF136ParameterName {
            get {
                return ResourceManager.GetString("KeyF136ParameterName", resourceCulture);
            }
        }

        internal static string KeyF137CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF137CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF137ParameterName {
            get {
                return ResourceManager.GetString("KeyF137ParameterName", resourceCulture);
            }
        }

        internal static string KeyF138CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF138CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF138ParameterName {
            get {
                return ResourceManager.GetString("KeyF138ParameterName", resourceCulture);
            }
        }

        internal static string KeyF139CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF139CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF139ParameterName {
            get {
                return ResourceManager.GetString("KeyF139ParameterName", resourceCulture);
            }
        }

        internal static string KeyF13CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF13CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF13ParameterName {
            get {
                return ResourceManager.GetString("KeyF13ParameterName", resourceCulture);
            }
        }

        internal static string KeyF140CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF140CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF140ParameterName {
            get {
                return ResourceManager.GetString("KeyF140ParameterName", resourceCulture);
            }
        }

        internal static string KeyF141CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF141CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF141ParameterName {
            get {
                return ResourceManager.GetString("KeyF141ParameterName", resourceCulture);
            }
        }

        internal static string KeyF142CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF142CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF142ParameterName {
            get {
                return ResourceManager.GetString("KeyF142ParameterName", resourceCulture);
            }
        }

        internal static string KeyF143CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF143CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF143ParameterName {
            get {
                return ResourceManager.GetString("KeyF143ParameterName", resourceCulture);
            }
        }

        internal static string KeyF144CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF144CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF144ParameterName {
            get {
                return ResourceManager.GetString("KeyF144ParameterName", resourceCulture);
            }
        }

        internal static string KeyF145CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF145CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF145ParameterName {
            get {
                return ResourceManager.GetString("KeyF145ParameterName", resourceCulture);
            }
        }

        internal static string KeyF146CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF146CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF146ParameterName {
            get {
                return ResourceManager.GetString("KeyF146ParameterName", resourceCulture);
            }
        }

        internal static string KeyF147CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF147CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF147ParameterName {
            get {
                return ResourceManager.GetString("KeyF147ParameterName", resourceCulture);
            }
        }

        internal static string KeyF148CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF148CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF148ParameterName {
            get {
                return ResourceManager.GetString("KeyF148ParameterName", resourceCulture);
            }
        }

        internal static string KeyF149CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF149CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF149ParameterName {
            get {
                return ResourceManager.GetString("KeyF149ParameterName", resourceCulture);
            }
        }

        internal static string KeyF14CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF14CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF14ParameterName {
            get {
                return ResourceManager.GetString("KeyF14ParameterName", resourceCulture);
            }
        }

        internal static string KeyF150CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF150CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF150ParameterName {
            get {
                return ResourceManager.GetString("KeyF150ParameterName", resourceCulture);
            }
        }

        internal static string KeyF151CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF151CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF151ParameterName {
            get {
                return ResourceManager.GetString("KeyF151ParameterName", resourceCulture);
            }
        }

        internal static string KeyF152CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF152CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF152ParameterName {
            get {
                return ResourceManager.GetString("KeyF152ParameterName", resourceCulture);
            }
        }

        internal static string KeyF153CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF153CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF153ParameterName {
            get {
                return ResourceManager.GetString("KeyF153ParameterName", resourceCulture);
            }
        }

        internal static string KeyF154CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF154CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF154ParameterName {
            get {
                return ResourceManager.GetString("KeyF154ParameterName", resourceCulture);
            }
        }

        internal static string KeyF155CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF155CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF155ParameterName {
            get {
                return ResourceManager.GetString("KeyF155ParameterName", resourceCulture);
            }
        }

        internal static string KeyF156CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF156CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF156ParameterName {
            get {
                return ResourceManager.GetString("KeyF156ParameterName", resourceCulture);
            }
        }

        internal static string KeyF157CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF157CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF157ParameterName {
            get {
                return ResourceManager.GetString("KeyF157ParameterName", resourceCulture);
            }
        }

        internal static string KeyF158CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF158CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF158ParameterName {
            get {
                return ResourceManager.GetString("KeyF158ParameterName", resourceCulture);
            }
        }

        internal static string KeyF159CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF159CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF159ParameterName {
            get {
                return ResourceManager.GetString("KeyF159ParameterName", resourceCulture);
            }
        }

        internal static string KeyF15CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF15CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF15ParameterName {
            get {
                return ResourceManager.GetString("KeyF15ParameterName", resourceCulture);
            }
        }

        internal static string KeyF160CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF160CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF160ParameterName {
            get {
                return ResourceManager.GetString("KeyF160ParameterName", resourceCulture);
            }
        }

        internal static string KeyF161CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF161CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF161ParameterName {
            get {
                return ResourceManager.GetString("KeyF161ParameterName", resourceCulture);
            }
        }

        internal static string KeyF162CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF162CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF162ParameterName {
            get {
                return ResourceManager.GetString("KeyF162ParameterName", resourceCulture);
            }
        }

        internal static string KeyF163CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF163CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF163ParameterName {
            get {
                return ResourceManager.GetString("KeyF163ParameterName", resourceCulture);
            }
        }

        internal static string KeyF164CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF164CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF164ParameterName {
            get {
                return ResourceManager.GetString("KeyF164ParameterName", resourceCulture);
            }
        }

        internal static string KeyF165CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF165CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF165ParameterName {
            get {
                return ResourceManager.GetString("KeyF165ParameterName", resourceCulture);
            }
        }

        internal static string KeyF166CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF166CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF166ParameterName {
            get {
                return ResourceManager.GetString("KeyF166ParameterName", resourceCulture);
            }
        }

        internal static string KeyF167CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF167CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF167ParameterName {
            get {
                return ResourceManager.GetString("KeyF167ParameterName", resourceCulture);
            }
        }

        internal static string KeyF168CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF168CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF168ParameterName {
            get {
                return ResourceManager.GetString("KeyF168ParameterName", resourceCulture);
            }
        }

        internal static string KeyF169CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF169CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF169ParameterName {
            get {
                return ResourceManager.GetString("KeyF169ParameterName", resourceCulture);
            }
        }

        internal static string KeyF16CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF16CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF16ParameterName {
            get {
                return ResourceManager.GetString("KeyF16ParameterName", resourceCulture);
            }
        }

        internal static string KeyF170CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF170CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF170ParameterName {
            get {
                return ResourceManager.GetString("KeyF170ParameterName", resourceCulture);
            }
        }

        internal static string KeyF171CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF171CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF171ParameterName {
            get {
                return ResourceManager.GetString("KeyF171ParameterName", resourceCulture);
            }
        }

        internal static string KeyF172CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF172CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF172ParameterName {
            get {
                return ResourceManager.GetString("KeyF172ParameterName", resourceCulture);
            }
        }

        internal static string KeyF173CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF173CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF173ParameterName {
            get {
                return ResourceManager.GetString("KeyF173ParameterName", resourceCulture);
            }
        }

        internal static string KeyF174CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF174CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF174ParameterName {
            get {
                return ResourceManager.GetString("KeyF174ParameterName", resourceCulture);
            }
        }

        internal static string KeyF175CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF175CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF175ParameterName {
            get {
                return ResourceManager.GetString("KeyF175ParameterName", resourceCulture);
            }
        }

        internal static string KeyF176CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF176CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF176ParameterName {
            get {
                return ResourceManager.GetString("KeyF176ParameterName", resourceCulture);
            }
        }

        internal static string KeyF177CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF177CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF177ParameterName {
            get {
                return ResourceManager.GetString("KeyF177ParameterName", resourceCulture);
            }
        }

        internal static string KeyF178CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF178CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF178ParameterName {
            get {
                return ResourceManager.GetString("KeyF178ParameterName", resourceCulture);
            }
        }

        internal static string KeyF179CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF179CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF179ParameterName {
            get {
                return ResourceManager.GetString("KeyF179ParameterName", resourceCulture);
            }
        }

        internal static string KeyF17CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF17CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF17ParameterName {
            get {
                return ResourceManager.GetString("KeyF17ParameterName", resourceCulture);
            }
        }

        internal static string KeyF180CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF180CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF180ParameterName {
            get {
                return ResourceManager.GetString("KeyF180ParameterName", resourceCulture);
            }
        }

        internal static string KeyF181CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF181CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF181ParameterName {
            get {
                return ResourceManager.GetString("KeyF181ParameterName", resourceCulture);
            }
        }

        internal static string KeyF182CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF182CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF182ParameterName {
            get {
                return ResourceManager.GetString("KeyF182ParameterName", resourceCulture);
            }
        }

        internal static string KeyF183CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF183CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF183ParameterName {
            get {
                return ResourceManager.GetString("KeyF183ParameterName", resourceCulture);
            }
        }

        internal static string KeyF184CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF184CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF184ParameterName {
            get {
                return ResourceManager.GetString("KeyF184ParameterName", resourceCulture);
            }
        }

        internal static string KeyF185CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF185CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF185ParameterName {
            get {
                return ResourceManager.GetString("KeyF185ParameterName", resourceCulture);
            }
        }

        internal static string KeyF186CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF186CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF186ParameterName {
            get {
                return ResourceManager.GetString("KeyF186ParameterName", resourceCulture);
            }
        }

        internal static string KeyF187CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF187CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF187ParameterName {
            get {
                return ResourceManager.GetString("KeyF187ParameterName", resourceCulture);
            }
        }

        internal static string KeyF188CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF188CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF188ParameterName {
            get {
                return ResourceManager.GetString("KeyF188ParameterName", resourceCulture);
            }
        }

        internal static string KeyF189CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF189CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF189ParameterName {
            get {
                return ResourceManager.GetString("KeyF189ParameterName", resourceCulture);
            }
        }

        internal static string KeyF18CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF18CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF18ParameterName {
            get {
                return ResourceManager.GetString("KeyF18ParameterName", resourceCulture);
            }
        }

        internal static string KeyF190CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF190CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF190ParameterName {
            get {
                return ResourceManager.GetString("KeyF190ParameterName", resourceCulture);
            }
        }

        internal static string KeyF191CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF191CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF191ParameterName {
            get {
                return ResourceManager.GetString("KeyF191ParameterName", resourceCulture);
            }
        }

        internal static string KeyF192CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF192CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF192ParameterName {
            get {
                return ResourceManager.GetString("KeyF192ParameterName", resourceCulture);
            }
        }

        internal static string KeyF193CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF193CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF193ParameterName {
            get {
                return ResourceManager.GetString("KeyF193ParameterName", resourceCulture);
            }
        }

        internal static string KeyF194CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF194CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF194ParameterName {
            get {
                return ResourceManager.GetString("KeyF194ParameterName", resourceCulture);
            }
        }

        internal static string KeyF195CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF195CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF195ParameterName {
            get {
                return ResourceManager.GetString("KeyF195ParameterName", resourceCulture);
            }
        }

        internal static string KeyF196CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF196CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF196ParameterName {
            get {
                return ResourceManager.GetString("KeyF196ParameterName", resourceCulture);
            }
        }

        internal static string KeyF197CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF197CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF197ParameterName {
            get {
                return ResourceManager.GetString("KeyF197ParameterName", resourceCulture);
            }
        }

        internal static string KeyF198CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF198CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF198ParameterName {
            get {
                return ResourceManager.GetString("KeyF198ParameterName", resourceCulture);
            }
        }

        internal static string KeyF199CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF199CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF199ParameterName {
            get {
                return ResourceManager.GetString("KeyF199ParameterName", resourceCulture);
            }
        }

        internal static string KeyF19CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF19CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF19ParameterName {
            get {
                return ResourceManager.GetString("KeyF19ParameterName", resourceCulture);
            }
        }

        internal static string KeyF1CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF1CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF1ParameterName {
            get {
                return ResourceManager.GetString("KeyF1ParameterName", resourceCulture);
            }
        }

        internal static string KeyF200CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF200CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF200ParameterName {
            get {
                return ResourceManager.GetString("KeyF200ParameterName", resourceCulture);
            }
        }

        internal static string KeyF201CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF201CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF201ParameterName {
            get {
                return ResourceManager.GetString("KeyF201ParameterName", resourceCulture);
            }
        }

        internal static string KeyF202CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF202CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF202ParameterName {
            get {
                return ResourceManager.GetString("KeyF202ParameterName", resourceCulture);
            }
        }

        internal static string KeyF203CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF203CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF203ParameterName {
            get {
                return ResourceManager.GetString("KeyF203ParameterName", resourceCulture);
            }
        }

        internal static string KeyF204CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF204CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF204ParameterName {
            get {
                return ResourceManager.GetString("KeyF204ParameterName", resourceCulture);
            }
        }

        internal static string KeyF205CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF205CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF205ParameterName {
            get {
                return ResourceManager.GetString("KeyF205ParameterName", resourceCulture);
            }
        }

        internal static string KeyF206CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF206CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF206ParameterName {
            get {
                return ResourceManager.GetString("KeyF206ParameterName", resourceCulture);
            }
        }

        internal static string KeyF207CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF207CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF207ParameterName {
            get {
                return ResourceManager.GetString("KeyF207ParameterName", resourceCulture);
            }
        }

        internal static string KeyF208CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF208CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF208ParameterName {
            get {
                return ResourceManager.GetString("KeyF208ParameterName", resourceCulture);
            }
        }

        internal static string KeyF209CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF209CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF209ParameterName {
            get {
                return ResourceManager.GetString("KeyF209ParameterName", resourceCulture);
            }
        }

        internal static string KeyF20CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF20CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF20ParameterName {
            get {
                return ResourceManager.GetString("KeyF20ParameterName", resourceCulture);
            }
        }

        internal static string KeyF210CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF210CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF210ParameterName {
            get {
                return ResourceManager.GetString("KeyF210ParameterName", resourceCulture);
            }
        }

        internal static string KeyF211CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF211CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF211ParameterName {
            get {
                return ResourceManager.GetString("KeyF211ParameterName", resourceCulture);
            }
        }

        internal static string KeyF212CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF212CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF212ParameterName {
            get {
                return ResourceManager.GetString("KeyF212ParameterName", resourceCulture);
            }
        }

        internal static string KeyF213CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF213CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF213ParameterName {
            get {
                return ResourceManager.GetString("KeyF213ParameterName", resourceCulture);
            }
        }

        internal static string KeyF214CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF214CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF214ParameterName {
            get {
                return ResourceManager.GetString("KeyF214ParameterName", resourceCulture);
            }
        }

        internal static string KeyF215CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF215CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF215ParameterName {
            get {
                return ResourceManager.GetString("KeyF215ParameterName", resourceCulture);
            }
        }

        internal static string KeyF216CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF216CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF216ParameterName {
            get {
                return ResourceManager.GetString("KeyF216ParameterName", resourceCulture);
            }
        }

        internal static string KeyF217CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF217CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF217ParameterName {
            get {
                return ResourceManager.GetString("KeyF217ParameterName", resourceCulture);
            }
        }

        internal static string KeyF218CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF218CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF218ParameterName {
            get {
                return ResourceManager.GetString("KeyF218ParameterName", resourceCulture);
            }
        }

        internal static string KeyF219CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF219CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF219ParameterName {
            get {
                return ResourceManager.GetString("KeyF219ParameterName", resourceCulture);
            }
        }

        internal static string KeyF21CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF21CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF21ParameterName {
            get {
                return ResourceManager.GetString("KeyF21ParameterName", resourceCulture);
            }
        }

        internal static string KeyF220CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF220CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF220ParameterName {
            get {
                return ResourceManager.GetString("KeyF220ParameterName", resourceCulture);
            }
        }

        internal static string KeyF221CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF221CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF221ParameterName {
            get {
                return ResourceManager.GetString("KeyF221ParameterName", resourceCulture);
            }
        }

        internal static string KeyF222CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF222CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF222ParameterName {
            get {
                return ResourceManager.GetString("KeyF222ParameterName", resourceCulture);
            }
        }

        internal static string KeyF223CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF223CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF223ParameterName {
            get {
                return ResourceManager.GetString("KeyF223ParameterName", resourceCulture);
            }
        }

        internal static string KeyF224CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF224CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF224ParameterName {
            get {
                return ResourceManager.GetString("KeyF224ParameterName", resourceCulture);
            }
        }

        internal static string KeyF225CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF225CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF225ParameterName {
            get {
                return ResourceManager.GetString("KeyF225ParameterName", resourceCulture);
            }
        }

        internal static string KeyF226CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF226CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF226ParameterName {
            get {
                return ResourceManager.GetString("KeyF226ParameterName", resourceCulture);
            }
        }

        internal static string KeyF227CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF227CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF227ParameterName {
            get {
                return ResourceManager.GetString("KeyF227ParameterName", resourceCulture);
            }
        }

        internal static string KeyF228CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF228CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF228ParameterName {
            get {
                return ResourceManager.GetString("KeyF228ParameterName", resourceCulture);
            }
        }

        internal static string KeyF229CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF229CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF229ParameterName {
            get {
                return ResourceManager.GetString("KeyF229ParameterName", resourceCulture);
            }
        }

        internal static string KeyF22CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF22CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF22ParameterName {
            get {
                return ResourceManager.GetString("KeyF22ParameterName", resourceCulture);
            }
        }

        internal static string KeyF230CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF230CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF230ParameterName {
            get {
                return ResourceManager.GetString("KeyF230ParameterName", resourceCulture);
            }
        }

        internal static string KeyF231CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF231CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF231ParameterName {
            get {
                return ResourceManager.GetString("KeyF231ParameterName", resourceCulture);
            }
        }

        internal static string KeyF232CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF232CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF232ParameterName {
            get {
                return ResourceManager.GetString("KeyF232ParameterName", resourceCulture);
            }
        }

        internal static string KeyF233CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF233CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF233ParameterName {
            get {
                return ResourceManager.GetString("KeyF233ParameterName", resourceCulture);
            }
        }

        internal static string KeyF234CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF234CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF234ParameterName {
            get {
                return ResourceManager.GetString("KeyF234ParameterName", resourceCulture);
            }
        }

        internal static string KeyF235CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF235CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF235ParameterName {
            get {
                return ResourceManager.GetString("KeyF235ParameterName", resourceCulture);
            }
        }

        internal static string KeyF236CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF236CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF236ParameterName {
            get {
                return ResourceManager.GetString("KeyF236ParameterName", resourceCulture);
            }
        }

        internal static string KeyF237CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF237CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF237ParameterName {
            get {
                return ResourceManager.GetString("KeyF237ParameterName", resourceCulture);
            }
        }

        internal static string KeyF238CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF238CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF238ParameterName {
            get {
                return ResourceManager.GetString("KeyF238ParameterName", resourceCulture);
            }
        }

        internal static string KeyF239CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF239CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF239ParameterName {
            get {
                return ResourceManager.GetString("KeyF239ParameterName", resourceCulture);
            }
        }

        internal static string KeyF23CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF23CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF23ParameterName {
            get {
                return ResourceManager.GetString("KeyF23ParameterName", resourceCulture);
            }
        }

        internal static string KeyF240CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF240CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF240ParameterName {
            get {
                return ResourceManager.GetString("KeyF240ParameterName", resourceCulture);
            }
        }

        internal static string KeyF241CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF241CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF241ParameterName {
            get {
                return ResourceManager.GetString("KeyF241ParameterName", resourceCulture);
            }
        }

        internal static string KeyF242CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF242CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF242ParameterName {
            get {
                return ResourceManager.GetString("KeyF242ParameterName", resourceCulture);
            }
        }

        internal static string KeyF243CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF243CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF243ParameterName {
            get {
                return ResourceManager.GetString("KeyF243ParameterName", resourceCulture);
            }
        }

        internal static string KeyF244CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF244CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF244ParameterName {
            get {
                return ResourceManager.GetString("KeyF244ParameterName", resourceCulture);
            }
        }

        internal static string KeyF245CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF245CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF245ParameterName {
            get {
                return ResourceManager.GetString("KeyF245ParameterName", resourceCulture);
            }
        }

        internal static string KeyF246CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF246CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF246ParameterName {
            get {
                return ResourceManager.GetString("KeyF246ParameterName", resourceCulture);
            }
        }

        internal static string KeyF247CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF247CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF247ParameterName {
            get {
                return ResourceManager.GetString("KeyF247ParameterName", resourceCulture);
            }
        }

        internal static string KeyF248CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF248CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF248ParameterName {
            get {
                return ResourceManager.GetString("KeyF248ParameterName", resourceCulture);
            }
        }

        internal static string KeyF249CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF249CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF249ParameterName {
            get {
                return ResourceManager.GetString("KeyF249ParameterName", resourceCulture);
            }
        }

        internal static string KeyF24CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF24CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF24ParameterName {
            get {
                return ResourceManager.GetString("KeyF24ParameterName", resourceCulture);
            }
        }

        internal static string KeyF250CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF250CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF250ParameterName {
            get {
                return ResourceManager.GetString("KeyF250ParameterName", resourceCulture);
            }
        }

        internal static string KeyF251CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF251CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF251ParameterName {
            get {
                return ResourceManager.GetString("KeyF251ParameterName", resourceCulture);
            }
        }

        internal static string KeyF252CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF252CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF252ParameterName {
            get {
                return ResourceManager.GetString("KeyF252ParameterName", resourceCulture);
            }
        }

        internal static string KeyF253CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF253CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF253ParameterName {
            get {
                return ResourceManager.GetString("KeyF253ParameterName", resourceCulture);
            }
        }

        internal static string KeyF254CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF254CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF254ParameterName {
            get {
                return ResourceManager.GetString("KeyF254ParameterName", resourceCulture);
            }
        }

        internal static string KeyF255CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF255CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF255ParameterName {
            get {
                return ResourceManager.GetString("KeyF255ParameterName", resourceCulture);
            }
        }

        internal static string KeyF25CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF25CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF25ParameterName {
            get {
                return ResourceManager.GetString("KeyF25ParameterName", resourceCulture);
            }
        }

        internal static string KeyF26CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF26CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF26ParameterName {
            get {
                return ResourceManager.GetString("KeyF26ParameterName", resourceCulture);
            }
        }

        internal static string KeyF27CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF27CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF27ParameterName {
            get {
                return ResourceManager.GetString("KeyF27ParameterName", resourceCulture);
            }
        }

        internal static string KeyF28CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF28CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF28ParameterName {
            get {
                return ResourceManager.GetString("KeyF28ParameterName", resourceCulture);
            }
        }

        internal static string KeyF29CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF29CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF29ParameterName {
            get {
                return ResourceManager.GetString("KeyF29ParameterName", resourceCulture);
            }
        }

        internal static string KeyF2CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF2CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF2ParameterName {
            get {
                return ResourceManager.GetString("KeyF2ParameterName", resourceCulture);
            }
        }

        internal static string KeyF30CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF30CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF30ParameterName {
            get {
                return ResourceManager.GetString("KeyF30ParameterName", resourceCulture);
            }
        }

        internal static string KeyF31CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF31CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF31ParameterName {
            get {
                return ResourceManager.GetString("KeyF31ParameterName", resourceCulture);
            }
        }

        internal static string KeyF32CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF32CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF32ParameterName {
            get {
                return ResourceManager.GetString("KeyF32ParameterName", resourceCulture);
            }
        }

        internal static string KeyF33CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF33CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF33ParameterName {
            get {
                return ResourceManager.GetString("KeyF33ParameterName", resourceCulture);
            }
        }

        internal static string KeyF34CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF34CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF34ParameterName {
            get {
                return ResourceManager.GetString("KeyF34ParameterName", resourceCulture);
            }
        }

        internal static string KeyF35CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF35CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF35ParameterName {
            get {
                return ResourceManager.GetString("KeyF35ParameterName", resourceCulture);
            }
        }

        internal static string KeyF36CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF36CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF36ParameterName {
            get {
                return ResourceManager.GetString("KeyF36ParameterName", resourceCulture);
            }
        }

        internal static string KeyF37CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF37CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF37ParameterName {
            get {
                return ResourceManager.GetString("KeyF37ParameterName", resourceCulture);
            }
        }

        internal static string KeyF38CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF38CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF38ParameterName {
            get {
                return ResourceManager.GetString("KeyF38ParameterName", resourceCulture);
            }
        }

        internal static string KeyF39CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF39CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF39ParameterName {
            get {
                return ResourceManager.GetString("KeyF39ParameterName", resourceCulture);
            }
        }

        internal static string KeyF3CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF3CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF3ParameterName {
            get {
                return ResourceManager.GetString("KeyF3ParameterName", resourceCulture);
            }
        }

        internal static string KeyF40CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF40CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF40ParameterName {
            get {
                return ResourceManager.GetString("KeyF40ParameterName", resourceCulture);
            }
        }

        internal static string KeyF41CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF41CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF41ParameterName {
            get {
                return ResourceManager.GetString("KeyF41ParameterName", resourceCulture);
            }
        }

        internal static string KeyF42CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF42CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF42ParameterName {
            get {
                return ResourceManager.GetString("KeyF42ParameterName", resourceCulture);
            }
        }

        internal static string KeyF43CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF43CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF43ParameterName {
            get {
                return ResourceManager.GetString("KeyF43ParameterName", resourceCulture);
            }
        }

        internal static string KeyF44CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF44CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF44ParameterName {
            get {
                return ResourceManager.GetString("KeyF44ParameterName", resourceCulture);
            }
        }

        internal static string KeyF45CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF45CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF45ParameterName {
            get {
                return ResourceManager.GetString("KeyF45ParameterName", resourceCulture);
            }
        }

        internal static string KeyF46CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF46CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF46ParameterName {
            get {
                return ResourceManager.GetString("KeyF46ParameterName", resourceCulture);
            }
        }

        internal static string KeyF47CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF47CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF47ParameterName {
            get {
                return ResourceManager.GetString("KeyF47ParameterName", resourceCulture);
            }
        }

        internal static string KeyF48CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF48CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF48ParameterName {
            get {
                return ResourceManager.GetString("KeyF48ParameterName", resourceCulture);
            }
        }

        internal static string KeyF49CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF49CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF49ParameterName {
            get {
                return ResourceManager.GetString("KeyF49ParameterName", resourceCulture);
            }
        }

        internal static string KeyF4CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF4CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF4ParameterName {
            get {
                return ResourceManager.GetString("KeyF4ParameterName", resourceCulture);
            }
        }

        internal static string KeyF50CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF50CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF50ParameterName {
            get {
                return ResourceManager.GetString("KeyF50ParameterName", resourceCulture);
            }
        }

        internal static string KeyF51CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF51CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF51ParameterName {
            get {
                return ResourceManager.GetString("KeyF51ParameterName", resourceCulture);
            }
        }

        internal static string KeyF52CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF52CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF52ParameterName {
            get {
                return ResourceManager.GetString("KeyF52ParameterName", resourceCulture);
            }
        }

        internal static string KeyF53CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF53CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF53ParameterName {
            get {
                return ResourceManager.GetString("KeyF53ParameterName", resourceCulture);
            }
        }

        internal static string KeyF54CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF54CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF54ParameterName {
            get {
                return ResourceManager.GetString("KeyF54ParameterName", resourceCulture);
            }
        }

        internal static string KeyF55CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF55CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF55ParameterName {
            get {
                return ResourceManager.GetString("KeyF55ParameterName", resourceCulture);
            }
        }

        internal static string KeyF56CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF56CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF56ParameterName {
            get {
                return ResourceManager.GetString("KeyF56ParameterName", resourceCulture);
            }
        }

        internal static string KeyF57CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF57CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF57ParameterName {
            get {
                return ResourceManager.GetString("KeyF57ParameterName", resourceCulture);
            }
        }

        internal static string KeyF58CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF58CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF58ParameterName {
            get {
                return ResourceManager.GetString("KeyF58ParameterName", resourceCulture);
            }
        }

        internal static string KeyF59CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF59CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF59ParameterName {
            get {
                return ResourceManager.GetString("KeyF59ParameterName", resourceCulture);
            }
        }

        internal static string KeyF5CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF5CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF5ParameterName {
            get {
                return ResourceManager.GetString("KeyF5ParameterName", resourceCulture);
            }
        }

        internal static string KeyF60CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF60CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF60ParameterName {
            get {
                return ResourceManager.GetString("KeyF60ParameterName", resourceCulture);
            }
        }

        internal static string KeyF61CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF61CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF61ParameterName {
            get {
                return ResourceManager.GetString("KeyF61ParameterName", resourceCulture);
            }
        }

        internal static string KeyF62CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF62CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF62ParameterName {
            get {
                return ResourceManager.GetString("KeyF62ParameterName", resourceCulture);
            }
        }

        internal static string KeyF63CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF63CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF63ParameterName {
            get {
                return ResourceManager.GetString("KeyF63ParameterName", resourceCulture);
            }
        }

        internal static string KeyF64CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF64CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF64ParameterName {
            get {
                return ResourceManager.GetString("KeyF64ParameterName", resourceCulture);
            }
        }

        internal static string KeyF65CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF65CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF65ParameterName {
            get {
                return ResourceManager.GetString("KeyF65ParameterName", resourceCulture);
            }
        }

        internal static string KeyF66CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF66CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF66ParameterName {
            get {
                return ResourceManager.GetString("KeyF66ParameterName", resourceCulture);
            }
        }

        internal static string KeyF67CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF67CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF67ParameterName {
            get {
                return ResourceManager.GetString("KeyF67ParameterName", resourceCulture);
            }
        }

        internal static string KeyF68CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF68CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF68ParameterName {
            get {
                return ResourceManager.GetString("KeyF68ParameterName", resourceCulture);
            }
        }

        internal static string KeyF69CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF69CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF69ParameterName {
            get {
                return ResourceManager.GetString("KeyF69ParameterName", resourceCulture);
            }
        }

        internal static string KeyF6CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF6CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF6ParameterName {
            get {
                return ResourceManager.GetString("KeyF6ParameterName", resourceCulture);
            }
        }

        internal static string KeyF70CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF70CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF70ParameterName {
            get {
                return ResourceManager.GetString("KeyF70ParameterName", resourceCulture);
            }
        }

        internal static string KeyF71CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF71CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF71ParameterName {
            get {
                return ResourceManager.GetString("KeyF71ParameterName", resourceCulture);
            }
        }

        internal static string KeyF72CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF72CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF72ParameterName {
            get {
                return ResourceManager.GetString("KeyF72ParameterName", resourceCulture);
            }
        }

        internal static string KeyF73CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF73CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF73ParameterName {
            get {
                return ResourceManager.GetString("KeyF73ParameterName", resourceCulture);
            }
        }

        internal static string KeyF74CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF74CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF74ParameterName {
            get {
                return ResourceManager.GetString("KeyF74ParameterName", resourceCulture);
            }
        }

        internal static string KeyF75CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF75CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF75ParameterName {
            get {
                return ResourceManager.GetString("KeyF75ParameterName", resourceCulture);
            }
        }

        internal static string KeyF76CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF76CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF76ParameterName {
            get {
                return ResourceManager.GetString("KeyF76ParameterName", resourceCulture);
            }
        }

        internal static string KeyF77CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF77CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF77ParameterName {
            get {
                return ResourceManager.GetString("KeyF77ParameterName", resourceCulture);
            }
        }

        internal static string KeyF78CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF78CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF78ParameterName {
            get {
                return ResourceManager.GetString("KeyF78ParameterName", resourceCulture);
            }
        }

        internal static string KeyF79CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF79CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF79ParameterName {
            get {
                return ResourceManager.GetString("KeyF79ParameterName", resourceCulture);
            }
        }

        internal static string KeyF7CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF7CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF7ParameterName {
            get {
                return ResourceManager.GetString("KeyF7ParameterName", resourceCulture);
            }
        }

        internal static string KeyF80CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF80CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF80ParameterName {
            get {
                return ResourceManager.GetString("KeyF80ParameterName", resourceCulture);
            }
        }

        internal static string KeyF81CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF81CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF81ParameterName {
            get {
                return ResourceManager.GetString("KeyF81ParameterName", resourceCulture);
            }
        }

        internal static string KeyF82CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF82CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF82ParameterName {
            get {
                return ResourceManager.GetString("KeyF82ParameterName", resourceCulture);
            }
        }

        internal static string KeyF83CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF83CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF83ParameterName {
            get {
                return ResourceManager.GetString("KeyF83ParameterName", resourceCulture);
            }
        }

        internal static string KeyF84CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF84CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF84ParameterName {
            get {
                return ResourceManager.GetString("KeyF84ParameterName", resourceCulture);
            }
        }

        internal static string KeyF85CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF85CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF85ParameterName {
            get {
                return ResourceManager.GetString("KeyF85ParameterName", resourceCulture);
            }
        }

        internal static string KeyF86CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF86CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF86ParameterName {
            get {
                return ResourceManager.GetString("KeyF86ParameterName", resourceCulture);
            }
        }

        internal static string KeyF87CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF87CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF87ParameterName {
            get {
                return ResourceManager.GetString("KeyF87ParameterName", resourceCulture);
            }
        }

        internal static string KeyF88CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF88CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF88ParameterName {
            get {
                return ResourceManager.GetString("KeyF88ParameterName", resourceCulture);
            }
        }

        internal static string KeyF89CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF89CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF89ParameterName {
            get {
                return ResourceManager.GetString("KeyF89ParameterName", resourceCulture);
            }
        }

        internal static string KeyF8CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF8CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF8ParameterName {
            get {
                return ResourceManager.GetString("KeyF8ParameterName", resourceCulture);
            }
        }

        internal static string KeyF90CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF90CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF90ParameterName {
            get {
                return ResourceManager.GetString("KeyF90ParameterName", resourceCulture);
            }
        }

        internal static string KeyF91CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF91CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF91ParameterName {
            get {
                return ResourceManager.GetString("KeyF91ParameterName", resourceCulture);
            }
        }

        internal static string KeyF92CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF92CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF92ParameterName {
            get {
                return ResourceManager.GetString("KeyF92ParameterName", resourceCulture);
            }
        }

        internal static string KeyF93CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF93CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF93ParameterName {
            get {
                return ResourceManager.GetString("KeyF93ParameterName", resourceCulture);
            }
        }

        internal static string KeyF94CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF94CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF94ParameterName {
            get {
                return ResourceManager.GetString("KeyF94ParameterName", resourceCulture);
            }
        }

        internal static string KeyF95CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF95CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF95ParameterName {
            get {
                return ResourceManager.GetString("KeyF95ParameterName", resourceCulture);
            }
        }

        internal static string KeyF96CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF96CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF96ParameterName {
            get {
                return ResourceManager.GetString("KeyF96ParameterName", resourceCulture);
            }
        }

        internal static string KeyF97CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF97CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF97ParameterName {
            get {
                return ResourceManager.GetString("KeyF97ParameterName", resourceCulture);
            }
        }

        internal static string KeyF98CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF98CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF98ParameterName {
            get {
                return ResourceManager.GetString("KeyF98ParameterName", resourceCulture);
            }
        }

        internal static string KeyF99CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF99CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF99ParameterName {
            get {
                return ResourceManager.GetString("KeyF99ParameterName", resourceCulture);
            }
        }

        internal static string KeyF9CommentParameterName {
            get {
                return ResourceManager.GetString("KeyF9CommentParameterName", resourceCulture);
            }
        }

        internal static string KeyF9ParameterName {
            get {
                return ResourceManager.GetString("KeyF9ParameterName", resourceCulture);
            }
        }

        internal static string Lcd1CommentParameterName {
            get {
                return ResourceManager.GetString("Lcd1CommentParameterName", resourceCulture);
            }
        }

        internal static string Lcd2CommentParameterName {
            get {
                return ResourceManager.GetString("Lcd2CommentParameterName", resourceCulture);
            }
        }

        internal static string Lcd3CommentParameterName {
            get {
                return ResourceManager.GetString("Lcd3CommentParameterName", resourceCulture);
            }
        }

        internal static string Lcd4CommentParameterName {
            get {
                return ResourceManager.GetString("Lcd4CommentParameterName", resourceCulture);
            }
        }

        internal static string Lcd5CommentParameterName {
            get {
                return ResourceManager.GetString("Lcd5CommentParameterName", resourceCulture);
            }
        }

        internal static string Lcd6CommentParameterName {
            get {
                return ResourceManager.GetString("Lcd6CommentParameterName", resourceCulture);
            }
        }

        internal static string LCD6ModeParameterName {
            get {
                return ResourceManager.GetString("LCD6ModeParameterName", resourceCulture);
            }
        }

        internal static string MDKeyNumberMainParameterName {
            get {
                return ResourceManager.GetString("MDKeyNumberMainParameterName", resourceCulture);
            }
        }

        internal static string OutObject10CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject10CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject11CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject11CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject12CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject12CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject13CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject13CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject14CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject14CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject15CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject15CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject16CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject16CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject17CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject17CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject18CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject18CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject19CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject19CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject1CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject1CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject20CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject20CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject21CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject21CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject22CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject22CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject23CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject23CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject24CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject24CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject25CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject25CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject26CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject26CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject27CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject27CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject28CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject28CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject29CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject29CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject2CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject2CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject30CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject30CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject31CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject31CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject32CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject32CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject3CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject3CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject4CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject4CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject5CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject5CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject6CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject6CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject7CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject7CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject8CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject8CommentParameterName", resourceCulture);
            }
        }

        internal static string OutObject9CommentParameterName {
            get {
                return ResourceManager.GetString("OutObject9CommentParameterName", resourceCulture);
            }
        }

        internal static string PinMaxLengthParameterName {
            get {
                return ResourceManager.GetString("PinMaxLengthParameterName", resourceCulture);
            }
        }

        internal static string PinMinLengthParameterName {
            get {
                return ResourceManager.GetString("PinMinLengthParameterName", resourceCulture);
            }
        }

        internal static string PINStartAsteriskAllowedParameterName {
            get {
                return ResourceManager.GetString("PINStartAsteriskAllowedParameterName", resourceCulture);
            }
        }

        internal static string PortBroadcastUDPParameterName {
            get {
                return ResourceManager.GetString("PortBroadcastUDPParameterName", resourceCulture);
            }
        }

        internal static string PortUDPParameterName {
            get {
                return ResourceManager.GetString("PortUDPParameterName", resourceCulture);
            }
        }

        internal static string QRKeyParameterName {
            get {
                return ResourceManager.GetString("QRKeyParameterName", resourceCulture);
            }
        }

        internal static string RSAddressParameterName {
            get {
                return ResourceManager.GetString("RSAddressParameterName", resourceCulture);
            }
        }

        internal static string SingleKeyPressParameterName {
            get {
                return ResourceManager.GetString("SingleKeyPressParameterName", resourceCulture);
            }
        }

        internal static string TimeBetweenKeysParameterName {
            get {
                return ResourceManager.GetString("TimeBetweenKeysParameterName", resourceCulture);
            }
        }

        internal static string TransmissionLostTimeoutParameterName {
            get {
                return ResourceManager.GetString("TransmissionLostTimeoutParameterName", resourceCulture);
            }
        }
    }
}
