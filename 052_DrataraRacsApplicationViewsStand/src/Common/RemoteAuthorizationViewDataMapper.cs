/*
 * Turns a remote authorization request into the display strings for one view row. Map resolves
 * each referenced ID (controller, user, access point, responding operator) against the lists held
 * by the shared data cache. It formats timestamps with the current culture's short date and long
 * time patterns. Any ID that is null or has no match in the cache becomes the placeholder text
 * given to the constructor. The mapper never calls ReloadData or Clear, so its output reflects
 * whatever the cache holds at call time.
 */
using System;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public class RemoteAuthorizationViewDataMapper : IRemoteAuthorizationViewDataMapper
    {
        private readonly IRemoteAuthorizationViewDataCache _dataCache;
        private readonly string _unknownObjectText;

        /// <summary>
        /// unknownObjectText replaces every value that cannot be resolved, and it defaults to an
        /// empty string.
        /// </summary>
        public RemoteAuthorizationViewDataMapper(IRemoteAuthorizationViewDataCache dataCache, string unknownObjectText = "")
        {
            _dataCache = dataCache;
            _unknownObjectText = unknownObjectText;
        }

        /// <summary>
        /// Builds all eleven fields of the row in one pass without changing the request. The status
        /// text comes from the enum's GetName extension, and the comment is passed through as is.
        /// </summary>
        public RemoteAuthorizationViewData Map(Racs.Domain.MainModule.Entities.RemoteAuthorizationRequest request)
        {
            var id = request.ID.ToString();
            var controllerName = GetControllerName(request);
            var userName = GetUserName(request);
            var pointName = GetPointName(request);
            var status = request.Status.GetName();

            // With no verification mode, this column stays empty.
            var authorizationMode = "";
            if (request.VerificationMode != null)
            {
                // Only VerificationRequired gets its own text; every other mode value is shown as
                // delayed authorization.
                authorizationMode = request.VerificationMode.Value == Domain.MainModule.Enumerations.AuthorizationMode.VerificationRequired
                    ? Domain.MainModule.Localization.InBuildObjects.AuthorizationModeLocalization.VerificationReqiured
                    : Domain.MainModule.Localization.InBuildObjects.AuthorizationModeLocalization.AuthorizationDelayed;
            }

            var timestamp = FormatDate(request.Timestamp);

            var respondedBy = string.Empty;
            var respondedAt = string.Empty;
            // Responder columns are filled only for answered requests, permitted or forbidden. Any
            // other status keeps both columns empty, even if RespondedBy is set.
            if (request.Status == Domain.MainModule.Enumerations.RemoteAuthorizationRequestStatus.AuthorizationPermitted ||
                request.Status == Domain.MainModule.Enumerations.RemoteAuthorizationRequestStatus.AuthorizationForbidden)
            {
                respondedBy = GetOperatorName(request);
                // An answered request without a response time shows the placeholder instead of a
                // date.
                if (request.RespondedAt == null)
                {
                    respondedAt = _unknownObjectText;
                }
                else
                {
                    respondedAt = FormatDate(request.RespondedAt.Value);
                }
            }

            // A linear search through the cached ID list, run once for every mapped request.
            var isLinkedToVideo = _dataCache.AccessPointsWithVideoLinksIds.Contains(request.LocationID);

            return new RemoteAuthorizationViewData(id, controllerName, userName, pointName, status, authorizationMode, timestamp, respondedBy, respondedAt, request.Comment, isLinkedToVideo);
        }

        private string GetControllerName(Racs.Domain.MainModule.Entities.RemoteAuthorizationRequest request)
        {
            if (request.AccessControllerID == null)
            {
                return _unknownObjectText;
            }

            // If the cache holds duplicate IDs, FirstOrDefault takes the first match.
            var accessController = _dataCache.Controllers.FirstOrDefault(c => c.ID == request.AccessControllerID.Value);
            if (accessController == null)
            {
                return _unknownObjectText;
            }

            return accessController.UserFriendlyName;
        }

        /// <summary>
        /// Needs both UserID and UserType, because the type decides which cached list is searched.
        /// For example, ID 5 may name a person, an asset or a group.
        /// </summary>
        private string GetUserName(Racs.Domain.MainModule.Entities.RemoteAuthorizationRequest request)
        {
            if (request.UserID == null)
            {
                return _unknownObjectText;
            }

            if (request.UserType == null)
            {
                return _unknownObjectText;
            }

            if (request.UserType.Value == Domain.MainModule.Enumerations.AccessUserType.Person)
            {
                return GetPersonName(request.UserID.Value);
            }
            else if (request.UserType.Value == Domain.MainModule.Enumerations.AccessUserType.Asset)
            {
                return GetAssetName(request.UserID.Value);
            }
            else if (request.UserType.Value == Domain.MainModule.Enumerations.AccessUserType.Group)
            {
                return GetGroupName(request.UserID.Value);
            }

            // Any user type other than person, asset or group falls through to the placeholder.
            return _unknownObjectText;
        }

        private string GetPersonName(int personId)
        {
            var person = _dataCache.Persons.FirstOrDefault(p => p.ID == personId);
            if (person == null)
            {
                return _unknownObjectText;
            }
            // Uses the same bracketed pattern as assets and groups, so entries of different kinds
            // with equal IDs differ only by name.
            return "[{0}] {1}".FormatWith(person.ID, person.Name);
        }

        private string GetAssetName(int assetId)
        {
            var asset = _dataCache.Assets.FirstOrDefault(a => a.ID == assetId);
            if (asset == null)
            {
                return _unknownObjectText;
            }
            // Puts the ID in brackets before the name, e.g. ID 7 named "Van" gives "[7] Van".
            return "[{0}] {1}".FormatWith(asset.ID, asset.Name);
        }

        private string GetGroupName(int groupId)
        {
            var group = _dataCache.Groups.FirstOrDefault(g => g.ID == groupId);
            if (group == null)
            {
                return _unknownObjectText;
            }
            return "[{0}] {1}".FormatWith(group.ID, group.Name);
        }

        private string GetPointName(Racs.Domain.MainModule.Entities.RemoteAuthorizationRequest request)
        {
            // LocationID is used without a null check, and Map uses the same ID to decide the
            // video link flag.
            var point = _dataCache.Points.FirstOrDefault(p => p.ID == request.LocationID);
            if (point == null)
            {
                return _unknownObjectText;
            }

            return point.UserFriendlyName;
        }

        private string GetOperatorName(Racs.Domain.MainModule.Entities.RemoteAuthorizationRequest request)
        {
            if (request.RespondedBy == null)
            {
                return _unknownObjectText;
            }

            var op = _dataCache.Operators.FirstOrDefault(o => o.ID == request.RespondedBy.Value);
            if (op == null)
            {
                return _unknownObjectText;
            }
            
            return op.UserFriendlyName;
        }

        /// <summary>
        /// Joins the current culture's short date and long time patterns with a space; for en-US
        /// that is "M/d/yyyy h:mm:ss tt". ToString then formats with the current culture, so
        /// separators and AM/PM markers follow it as well.
        /// </summary>
        private string FormatDate(DateTime dateTime)
        {
            // The culture is rebuilt on every call, so a change of current culture takes effect on
            // the next mapped row.
            var shortDatePattern = System.Globalization.CultureInfo
                .CreateSpecificCulture(System.Globalization.CultureInfo.CurrentCulture.Name).DateTimeFormat
                .ShortDatePattern;
            var longTimePattern = System.Globalization.CultureInfo
                .CreateSpecificCulture(System.Globalization.CultureInfo.CurrentCulture.Name).DateTimeFormat
                .LongTimePattern;

            var format = shortDatePattern + " " + longTimePattern;
            return dateTime.ToString(format);
        }
    }
}
