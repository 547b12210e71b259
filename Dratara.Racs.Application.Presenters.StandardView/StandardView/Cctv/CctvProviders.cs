using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the CCTV device screens ask of the camera drivers: the drivers installed (none when the drivers'
    /// folder is missing or cannot be read), a driver's options, the authentication types, and a test login.
    /// </summary>
    public static class CctvProviders
    {
        public static ICameraProviderInfo[] All()
        {
            try
            {
                return CameraProviderFactories.Instance.GetProvidersInfo();
            }
            catch (Exception)
            {
                return new ICameraProviderInfo[0];
            }
        }

        /// <summary>The options of the named driver, or null when it is not installed.</summary>
        public static ICameraProviderInfo Info(string providerName)
        {
            return All().FirstOrDefault(p => p.Name == providerName);
        }

        public static IList<ListItem> AuthenticationTypes()
        {
            return Enum.GetValues(typeof(CctvAuthenticationType)).Cast<CctvAuthenticationType>()
                .Select(t => new ListItem { ID = (byte)t, Name = t.ToString(), Value = ((byte)t).ToString() }).ToList();
        }

        /// <summary>
        /// Shows the fields the driver uses: the user where it needs one, the authentication type where it can be
        /// chosen, the port where it is set, the RTSP link parameters, and the structured additional parameters
        /// (SSL, RTSP port, SDK path) it supports. Without the driver the common fields show.
        /// </summary>
        public static void ShowFields(ICameraProviderInfo info, Action<bool> user, Action<bool> authentication, Action<bool> port,
            Action<bool> additionalParameters, Action<bool> rtspAddress, Action<bool> ssl, Action<bool> rtspPort, Action<bool> path)
        {
            user(info?.RequiredUser ?? true);
            authentication(info?.IsSelectableAuthentication ?? false);
            port(info?.IsPortVisible ?? true);
            additionalParameters(info == null || !UsesStructuredParameters(info));
            rtspAddress(info?.AdditionalRtspLinkParameters ?? false);
            ssl(info?.IsSslAdditionalParameterSupport ?? false);
            rtspPort(info?.IsRtspPortAdditionalParameterSupport ?? false);
            path(info?.IsPathAdditionalParameterSupport ?? false);
        }

        /// <summary>Whether the driver reads its additional parameters as the structured ones (SSL, RTSP port, path).</summary>
        public static bool UsesStructuredParameters(ICameraProviderInfo info)
        {
            return info != null && (info.IsSslAdditionalParameterSupport || info.IsRtspPortAdditionalParameterSupport || info.IsPathAdditionalParameterSupport);
        }

        /// <summary>The structured additional parameters a device holds, or null when it holds none (or other text).</summary>
        public static CctvDeviceAdditionalParameters StructuredParameters(CctvDevice device)
        {
            try
            {
                return CctvDeviceAdditionalParameters.Deserialize(device.AdditionalParameters);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The additional parameters to store: the structured ones where the driver reads those, else the text.</summary>
        public static string AdditionalParameters(string providerName, string text, bool? sslEnabled, int? rtspPort, string path)
        {
            return UsesStructuredParameters(Info(providerName))
                ? new CctvDeviceAdditionalParameters { SslEnabled = sslEnabled, RtspPort = rtspPort, Path = path }.Serialize()
                : text;
        }

        /// <summary>
        /// The link the RTSP driver (035) plays: "rtsp://", the user and the password (":" between them, "@" after them),
        /// the address, the port unless it is RTSP's 554, and the additional parameters as given.
        /// </summary>
        public static string RtspAddress(string address, int port, string user, string password, string additionalParameters)
        {
            var credentials = string.IsNullOrEmpty(user) || string.IsNullOrEmpty(password) ? user + password : user + ":" + password;
            return "rtsp://" + (string.IsNullOrEmpty(credentials) ? "" : credentials + "@") + address + (port == 554 ? "" : ":" + port)
                   + additionalParameters;
        }

        /// <summary>Logs in to the device with its driver; the driver's last error when that fails.</summary>
        public static string TestLogin(string providerName, CctvLoginData loginData)
        {
            try
            {
                using (var adapter = CameraProviderFactories.Instance.GetFactory(providerName).CreateAdapter())
                {
                    if (!adapter.Login(loginData, true))
                    {
                        return adapter.GetLastErrorMessage();
                    }
                    adapter.Logout();
                    return null;
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>The first device the driver discovers on the network, or null.</summary>
        public static IDeviceUri Discover(string providerName)
        {
            try
            {
                using (var adapter = CameraProviderFactories.Instance.GetFactory(providerName).CreateAdapter())
                {
                    return adapter.DiscoveryDevices()?.FirstOrDefault();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
