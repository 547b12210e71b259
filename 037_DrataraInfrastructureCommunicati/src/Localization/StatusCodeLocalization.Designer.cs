namespace Dratara.Infrastructure.Communication.Voip.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StatusCodeLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StatusCodeLocalization() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Infrastructure.Communication.Voip.Localization.StatusCodeLocalization", typeof(StatusCodeLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string StatusCodeAndDescriptionMessage {
            get {
                return ResourceManager.GetString("StatusCodeAndDescriptionMessage", resourceCulture);
            }
        }

        internal static string StatusCodeNoError {
            get {
                return ResourceManager.GetString("StatusCodeNoError", resourceCulture);
            }
        }

        internal static string StatusCodeNoResponse {
            get {
                return ResourceManager.GetString("StatusCodeNoResponse", resourceCulture);
            }
        }

        internal static string StatusCodeSRTPError {
            get {
                return ResourceManager.GetString("StatusCodeSRTPError", resourceCulture);
            }
        }

        internal static string StatusCodeConnectionError {
            get {
                return ResourceManager.GetString("StatusCodeConnectionError", resourceCulture);
            }
        }

        internal static string StatusCodeParseError {
            get {
                return ResourceManager.GetString("StatusCodeParseError", resourceCulture);
            }
        }

        internal static string StatusCodeRequestFailure {
            get {
                return ResourceManager.GetString("StatusCodeRequestFailure", resourceCulture);
            }
        }

        internal static string StatusCodeUnknownError {
            get {
                return ResourceManager.GetString("StatusCodeUnknownError", resourceCulture);
            }
        }

        internal static string StatusCodeBadRequest {
            get {
                return ResourceManager.GetString("StatusCodeBadRequest", resourceCulture);
            }
        }

        internal static string StatusCodeForbidden {
            get {
                return ResourceManager.GetString("StatusCodeForbidden", resourceCulture);
            }
        }

        internal static string StatusCodeNotFound {
            get {
                return ResourceManager.GetString("StatusCodeNotFound", resourceCulture);
            }
        }

        internal static string StatusCodeRequestTimedOut {
            get {
                return ResourceManager.GetString("StatusCodeRequestTimedOut", resourceCulture);
            }
        }

        internal static string StatusCodeGone {
            get {
                return ResourceManager.GetString("StatusCodeGone", resourceCulture);
            }
        }

        internal static string StatusCodeUnsupportedMediaType {
            get {
                return ResourceManager.GetString("StatusCodeUnsupportedMediaType", resourceCulture);
            }
        }

        internal static string StatusCodeTemporarilyUnavailable {
            get {
                return ResourceManager.GetString("StatusCodeTemporarilyUnavailable", resourceCulture);
            }
        }

        internal static string StatusCodeCallDoesNotExist {
            get {
                return ResourceManager.GetString("StatusCodeCallDoesNotExist", resourceCulture);
            }
        }

        internal static string StatusCodeAddressIncomplete {
            get {
                return ResourceManager.GetString("StatusCodeAddressIncomplete", resourceCulture);
            }
        }

        internal static string StatusCodeBusyHere {
            get {
                return ResourceManager.GetString("StatusCodeBusyHere", resourceCulture);
            }
        }

        internal static string StatusCodeNotAcceptableHere {
            get {
                return ResourceManager.GetString("StatusCodeNotAcceptableHere", resourceCulture);
            }
        }

        internal static string StatusCodeRequestPending {
            get {
                return ResourceManager.GetString("StatusCodeRequestPending", resourceCulture);
            }
        }

        internal static string StatusCodeServerInternalError {
            get {
                return ResourceManager.GetString("StatusCodeServerInternalError", resourceCulture);
            }
        }

        internal static string StatusCodeNotImplemented {
            get {
                return ResourceManager.GetString("StatusCodeNotImplemented", resourceCulture);
            }
        }

        internal static string StatusCodeBadGateway {
            get {
                return ResourceManager.GetString("StatusCodeBadGateway", resourceCulture);
            }
        }

        internal static string StatusCodeServiceUnavailable {
            get {
                return ResourceManager.GetString("StatusCodeServiceUnavailable", resourceCulture);
            }
        }

        internal static string StatusCodeServerTimeout {
            get {
                return ResourceManager.GetString("StatusCodeServerTimeout", resourceCulture);
            }
        }

        internal static string StatusCodeMessageTooLarge {
            get {
                return ResourceManager.GetString("StatusCodeMessageTooLarge", resourceCulture);
            }
        }

        internal static string StatusCodeBusyEverywhere {
            get {
                return ResourceManager.GetString("StatusCodeBusyEverywhere", resourceCulture);
            }
        }

        internal static string StatusCodeGlobalFailureDecline {
            get {
                return ResourceManager.GetString("StatusCodeGlobalFailureDecline", resourceCulture);
            }
        }

        internal static string StatusCodeDoesNotExistAnywhere {
            get {
                return ResourceManager.GetString("StatusCodeDoesNotExistAnywhere", resourceCulture);
            }
        }

        internal static string StatusCodeGlobalFailureNotAcceptable {
            get {
                return ResourceManager.GetString("StatusCodeGlobalFailureNotAcceptable", resourceCulture);
            }
        }

        internal static string StatusCodeGlobalFailure {
            get {
                return ResourceManager.GetString("StatusCodeGlobalFailure", resourceCulture);
            }
        }
    }
}
