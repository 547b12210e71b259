/*
 * Holds one remote authorization request as ready-to-show text. Every value, the timestamps
 * included, arrives already formatted as a string through the constructor and can't be changed
 * afterwards, so a changed request needs a new instance.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A remote authorization request as its lists and details show it, the names resolved; a
    /// request whose access point has a video link shows the camera picture (kind 1).
    /// </summary>
    public class RemoteAuthorizationViewData
    {
        /// <summary>
        /// Takes the values in the same order as the properties below and checks none of them, so a
        /// null string is stored as null.
        /// </summary>
        public RemoteAuthorizationViewData(string id, string controllerName, string userName, string pointName, string statusDisplayText,
            string authorizationMode, string timestamp, string respondedBy, string respondedAt, string comment, bool videoPreviewExist)
        {
            ID = id;
            ControllerName = controllerName;
            UserName = userName;
            PointName = pointName;
            StatusDisplayText = statusDisplayText;
            AuthorizationMode = authorizationMode;
            Timestamp = timestamp;
            RespondedBy = respondedBy;
            RespondedAt = respondedAt;
            Comment = comment;
            VideoPreviewExist = videoPreviewExist;
        }

        public string ID { get; }

        public string ControllerName { get; }

        public string UserName { get; }

        public string PointName { get; }

        public string StatusDisplayText { get; }

        public string AuthorizationMode { get; }

        public string Timestamp { get; }

        public string RespondedBy { get; }

        public string RespondedAt { get; }

        public string Comment { get; }

        public bool VideoPreviewExist { get; }

        /// <summary>
        /// Computed on each read from VideoPreviewExist: true gives 1, and false gives null rather
        /// than 0.
        /// </summary>
        public int? VideoExistKind
        {
            get { return VideoPreviewExist ? 1 : (int?)null; }
        }
    }
}
