/*
 * Turns a numeric call status into localized text. GetDescriptionByStatusCode picks a localized
 * description for each known code, and GetDescriptionWithStatusCode fills the code and that
 * description into the localized combined template. Values 0 to 7 have their own entries, while
 * the 4xx, 5xx and 6xx entries follow SIP response codes.
 */
using Dratara.Infrastructure.Communication.Voip.Localization;
using Dratara.Infrastructure.Utils.Extensions;


namespace Dratara.Infrastructure.Communication.Voip
{
    public class ErrorMessage
    {
        /// <summary>
        /// The result is the combined template filled with the code and its description; for
        /// example, 486 gives the template with 486 and the busy-here text. For a code without an
        /// entry, the description is already the template filled with the code and "Unknown", so
        /// the code appears inside the description as well.
        /// </summary>
        public static string GetDescriptionWithStatusCode(int statusCode)
        {
            return StatusCodeLocalization.StatusCodeAndDescriptionMessage
                .FormatWith(statusCode, GetDescriptionByStatusCode(statusCode));
        }

        public static string GetDescriptionByStatusCode(int statusCode)
        {
            // Only the listed values have their own texts. Gaps such as 400, 401 or 487 fall
            // through to default, as does any negative number.
            switch (statusCode)
            {
                case 0: return StatusCodeLocalization.StatusCodeNoError;
                case 1: return StatusCodeLocalization.StatusCodeNoResponse;
                case 2: return StatusCodeLocalization.StatusCodeSRTPError;
                case 3: return StatusCodeLocalization.StatusCodeConnectionError;
                case 4: return StatusCodeLocalization.StatusCodeParseError;
                case 5: return StatusCodeLocalization.StatusCodeRequestFailure;
                case 6: return StatusCodeLocalization.StatusCodeUnknownError;
                case 7: return StatusCodeLocalization.StatusCodeBadRequest;
                case 403: return StatusCodeLocalization.StatusCodeForbidden;
                case 404: return StatusCodeLocalization.StatusCodeNotFound;
                case 408: return StatusCodeLocalization.StatusCodeRequestTimedOut;
                case 410: return StatusCodeLocalization.StatusCodeGone;
                case 415: return StatusCodeLocalization.StatusCodeUnsupportedMediaType;
                case 480: return StatusCodeLocalization.StatusCodeTemporarilyUnavailable;
                case 481: return StatusCodeLocalization.StatusCodeCallDoesNotExist;
                case 484: return StatusCodeLocalization.StatusCodeAddressIncomplete;
                case 486: return StatusCodeLocalization.StatusCodeBusyHere;
                case 488: return StatusCodeLocalization.StatusCodeNotAcceptableHere;
                case 491: return StatusCodeLocalization.StatusCodeRequestPending;
                case 500: return StatusCodeLocalization.StatusCodeServerInternalError;
                case 501: return StatusCodeLocalization.StatusCodeNotImplemented;
                case 502: return StatusCodeLocalization.StatusCodeBadGateway;
                case 503: return StatusCodeLocalization.StatusCodeServiceUnavailable;
                case 504: return StatusCodeLocalization.StatusCodeServerTimeout;
                case 513: return StatusCodeLocalization.StatusCodeMessageTooLarge;
                case 600: return StatusCodeLocalization.StatusCodeBusyEverywhere;
                case 603: return StatusCodeLocalization.StatusCodeGlobalFailureDecline;
                case 604: return StatusCodeLocalization.StatusCodeDoesNotExistAnywhere;
                case 606: return StatusCodeLocalization.StatusCodeGlobalFailureNotAcceptable;
                case 699: return StatusCodeLocalization.StatusCodeGlobalFailure;
                // The fallback uses the same template as GetDescriptionWithStatusCode, so it still
                // carries the code; for example, 999 yields the template with 999 and "Unknown".
                default: return StatusCodeLocalization.StatusCodeAndDescriptionMessage
                    .FormatWith(statusCode, "Unknown");
            }
        }
    }
}
