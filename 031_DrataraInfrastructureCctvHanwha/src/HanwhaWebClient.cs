/*
 * HTTP or HTTPS client for the device's stw-cgi JSON endpoints. The constructor applies the RTSP
 * port and scheme overrides, registers a certificate callback and then requests device info, so
 * constructing the client already requires a reachable device with valid credentials. Every
 * request goes through `Request`, which answers a digest challenge with at most one authenticated
 * retry. The client parses channels, session keys and overlapped-recording IDs from the responses
 * and builds RTSP URLs with the credentials embedded in them. Failures are logged and stored in
 * `_lastErrorMessage`, then rethrown with their original stack.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using Dratara.Infrastructure.Cctv.Exceptions;
using Dratara.Infrastructure.Cctv.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Infrastructure.Cctv.Hanwha
{
    /// <summary>
    /// Web API client  HTTP/HTTPS (CGI) for hanwha camera
    /// </summary>
    public class HanwhaWebClient
    {
        private readonly Logger _logger;
        private readonly string _userName;
        private readonly string _userPassword;
        private readonly string _address;
        private string _lastErrorMessage;
        /// <summary>
        /// The live session key is cached for the client's lifetime, while the backup key is
        /// fetched again on every `GenerateUrlRtsp` call.
        /// </summary>
        private string _sessionKeyForLive;
        private string _sessionKeyForBackup;
        /// <summary>
        /// Defaults to port 558 and plain http; the constructor may override both from additional
        /// parameters.
        /// </summary>
        private int _portRtsp = 558;
        private string _sslPrefix = "http";

        /// <summary>
        /// Create webclient
        /// </summary>
        /// <param name="userName">User name</param>
        /// <param name="userPassword">User password</param>
        /// <param name="deviceAddress">Web server address</param>
        public HanwhaWebClient(string userName, string userPassword, string deviceAddress, CctvDeviceAdditionalParameters additionalParameters)
        {
            _logger = LogManager.GetCurrentClassLogger();
            // Adds a handler to the process-wide `ServicePointManager` callback; this runs on
            // every construction, so each new client adds another copy.
            SetIgnoreCertificateVerify();
            _userName = userName;
            _userPassword = userPassword;
            _address = deviceAddress;
            if (additionalParameters != null)
            {
                if (additionalParameters.RtspPort.HasValue)
                    _portRtsp = additionalParameters.RtspPort.Value;
                // Only an explicit true switches to https; false or a missing value keeps http.
                if (additionalParameters.SslEnabled.HasValue && additionalParameters.SslEnabled.Value)
                    _sslPrefix = "https";
            }

            // Any failure here propagates out of the constructor, and `Login` wraps it.
            CheckDeviceAvailable();
        }

        private void CheckDeviceAvailable()
        {
            try
            {
                var uri = $"{_sslPrefix}://{_address}/stw-cgi/system.cgi?msubmenu=deviceinfo&action=view";
                var response = Request("GET", uri, _userName, _userPassword);

                // Success needs status OK and a non-empty `Model` field in the device-info JSON.
                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var deviceName = ParseDeviceName(ReadString(response));
                    if (!deviceName.IsNullOrEmpty())
                    {
                        return;
                    }
                }

                // Any other non-null response becomes an exception carrying its status
                // description.
                if (response != null)
                {
                    throw new Exception(response.StatusDescription);
                }
            }
            catch (Exception exception)
            {
                // The inner exception's message is preferred when there is one, since a wrapping
                // exception's message is often less specific.
                _lastErrorMessage = exception.InnerException?.Message ?? exception.Message;
                _logger.Error(_lastErrorMessage);
                throw;
            }
        }

        /// <summary>
        /// Get available channels 
        /// </summary>
        /// <returns></returns> 
        public IList<HanwhaCameraChannel> GetChannelList()
        {
            try
            {
                var uri = $"{_sslPrefix}://{_address}/stw-cgi/media.cgi?msubmenu=videosource&action=view";
                var response = Request("GET", uri, _userName, _userPassword);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    // Channels whose `State` is not "On" are dropped before the list reaches the
                    // adapter.
                    return ParseChannels(ReadString(response)).Where(channel => channel.IsOnline).ToList();
                }
                // A non-OK status yields an empty list rather than an exception.
                return new List<HanwhaCameraChannel>();
            }
            catch (Exception exception)
            {
                _lastErrorMessage = exception.InnerException?.Message ?? exception.Message;
                _logger.Error(_lastErrorMessage);
                throw;
            }
        }

        /// <summary>
        /// Read HTTP response as string 
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        public static string ReadString(HttpWebResponse res)
        {
            // Consumes the whole response body, so it can only be called once per response.
            using (var s = res.GetResponseStream())
            {
                var sr = new StreamReader(s);
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// getMediaStreamUri 
        /// </summary>
        /// <param name="channel"></param> 
        public string GetMediaStreamUri(string channel)
        {
            // The key is fetched only while the cache is null or empty, so a failed fetch that
            // returned null is retried on the next call.
            if (_sessionKeyForLive.IsNullOrEmpty())
                _sessionKeyForLive = GetSessionKey();

            return "rtsp://{0}:{1}@{2}:{3}/LiveChannel/{4}/media.smp/session={5}".FormatWith(
                _userName,
                _userPassword,
                _address,
                _portRtsp,
                channel,
                _sessionKeyForLive);
        }

        private string GetSessionKey()
        {
            try
            {
                var uri = $"{_sslPrefix}://{_address}/stw-cgi/media.cgi?msubmenu=sessionkey&action=view";
                var response = Request("GET", uri, _userName, _userPassword);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                    return ParseSessionKey(ReadString(response));

                return null;
            }
            catch (Exception exception)
            {
                _lastErrorMessage = exception.InnerException?.Message ?? exception.Message;
                _logger.Error(_lastErrorMessage);
                throw;
            }
        }

        private List<int> GetOverlapListId(DateTime startTime, DateTime endTime)
        {
            try
            {
                // T and Z are literal characters in these patterns, so the values must already be
                // in UTC; the adapter converts them before calling.
                var startDate = startTime.ToString("yyyy-MM-ddTHH:mm:ssZ");
                var endDate = endTime.ToString("yyyy-MM-ddTHH:mm:ssZ");

                var uri = $"{_sslPrefix}://{_address}/stw-cgi/recording.cgi?msubmenu=overlapped&action=view&FromDate={startDate}&ToDate={endDate}";
                var response = Request("GET", uri, _userName, _userPassword);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var overlapList = ReadString(response);
                    // Reads the `OverlappedIDList` array as integers; if the key is missing,
                    // `ToString` on the null token throws, and the exception is logged and
                    // rethrown.
                    return JsonConvert.DeserializeObject<List<int>>(JObject.Parse(overlapList)["OverlappedIDList"].ToString());
                }

                return null;
            }
            catch (Exception exception)
            {
                _lastErrorMessage = exception.InnerException?.Message ?? exception.Message;
                _logger.Error(_lastErrorMessage);
                throw;
            }
        }

        /// <summary>
        /// Perform an HTTP request, handling authentication if required. 
        /// </summary> 
        /// <param name="method">GET, POST, etc.</param>
        /// <param name="url">URL for the request.</param> 
        /// <param name="id">Username for authentication, or null for no authentication</param>
        /// <param name="password">Password for authentication, or null for no authentication</param>
        public HttpWebResponse Request(string method, string url, string id, string password)
        {
            HttpWebResponse res = null;
            bool isRetry = false;
            Uri u = new Uri(url);

            // The digest helper is scoped to the scheme, host and port of the URL.
            var digest = new DigestAuthFixer(u.GetLeftPart(System.UriPartial.Authority), id, password);
            // Despite the bound of 4, the loop ends after at most two requests: a first
            // unauthenticated one and, only after a 401, one carrying the digest header.
            for (int i = 0; i < 4; i++)
            {
                HttpWebRequest req = WebRequest.CreateHttp(u);
                req.Method = method;
                req.Accept = "application/json";
                if (isRetry)
                {
                    // The header is computed from the challenge in the previous 401 response,
                    // which is closed once it has been read.
                    string authHeader = res.Headers["WWW-Authenticate"];
                    req.Headers.Add(HttpRequestHeader.Authorization, digest.GetDigestHeader(u.PathAndQuery, authHeader));
                    res.Close(); res = null;
                }

                try
                {
                    res = req.GetResponse() as HttpWebResponse;
                }
                catch (WebException ex)
                {
                    // `HttpWebRequest` throws for non-success statuses; on the first attempt the
                    // error response is kept so that a 401 can trigger the retry and any other
                    // status is returned for the caller to check.
                    res = ex.Response as HttpWebResponse;
                    // throw on second retry or if we don't have a response to check the status code
                    if (isRetry || res == null)
                        throw;
                }

                // After the retry the loop breaks whatever the status, so callers still see a
                // second 401 as the returned response.
                if (!isRetry && res.StatusCode == HttpStatusCode.Unauthorized)
                {
                    isRetry = true;
                }
                else
                {
                    break;
                }
            }

            return res;
        }

        private string ParseDeviceName(string json)
        {
            // A missing `Model` key makes the indexer return null, and the `ToString` call then
            // throws, which the callers log and rethrow.
            var hanwhaInformation = JObject.Parse(json)["Model"].ToString();
            return hanwhaInformation;
        }

        private string ParseSessionKey(string json)
        {
            var hanwhaInformation = JObject.Parse(json)["SessionKey"].ToString();
            return hanwhaInformation;
        }

        private string ParseOverlapList(string json)
        {
            var hanwhaInformation = JObject.Parse(json)["OverlappedIDList"].ToString();
            return hanwhaInformation;
        }

        private List<HanwhaCameraChannel> ParseChannels(string json)
        {
            try
            {
                // Deserializes only the `VideoSources` array of the response.
                return JsonConvert.DeserializeObject<List<HanwhaCameraChannel>>(JObject.Parse(json)["VideoSources"].ToString());
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                throw;
            }
        }

        public string GenerateUrlRtsp(string channel, DateTime startDate, DateTime endDate)
        {
            // A new backup session key is requested for every generated URL.
            _sessionKeyForBackup = GetSessionKey();
            var overlapList = GetOverlapListId(startDate, endDate);
            // The compact form has no separators, so 13:05:09 renders as 130509 in the time part.
            string durationStartDate = startDate.ToString("yyyyMMddTHHmmssZ");
            string durationEndDate = endDate.ToString("yyyyMMddTHHmmssZ");

            // `&&` binds tighter than `||`, so a list holding only 0 is rejected; any other
            // non-empty list passes, and its first element goes into `overlap`.
            if (overlapList == null || overlapList.Any() == false || overlapList.Count == 1 && overlapList[0] == 0)
                throw new VideoReceivingException(ExceptionMessagesLocalization.CannotFindVideoOnDeviceErrorMessage);

            return "rtsp://{0}:{1}@{2}:{3}/BackupChannel/{4}/media.smp/start={5}&end={6}&overlap={7}&session={8}".FormatWith(
                _userName,
                _userPassword,
                _address,
                _portRtsp,
                channel,
                durationStartDate,
                durationEndDate,
                overlapList[0],
                _sessionKeyForBackup);
        }

        private static void SetIgnoreCertificateVerify() =>
            ServicePointManager.ServerCertificateValidationCallback +=
            (sender, cert, chain, sslPolicyErrors) =>
            {
                // `SslPolicyErrors.None` is 0, so certificates that validated normally are
                // accepted unchanged.
                if ((int)sslPolicyErrors > 0)
                {
                    // When validation failed, the certificate is accepted only if its issuer
                    // contains either of the two vendor strings, compared ordinally and
                    // case-sensitively.
                    if (cert.Issuer.IndexOf("hanwha-security.com", StringComparison.Ordinal) >= 0
                        ||
                        cert.Issuer.IndexOf("Hanwha Techwin", StringComparison.Ordinal) >= 0)
                    {
                        // OK!
                        return true;
                    }
                    return false;
                }

                // OK!
                return true;
            };
    }

}
