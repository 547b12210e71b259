namespace Dratara.Infrastructure.Cctv.Localization
{
    /// <summary>
    /// Represents the exception messages
    /// </summary>
    public class ExceptionMessages
    {
        /// <summary>
        /// The undefined cctv device channel id exception message
        /// </summary>
        public static readonly string UndefinedCctvDeviceChannelIdExceptionMessage = ExceptionMessagesLocalization.UndefinedCctvDeviceChannelIdExceptionMessage ?? "Undefined cctv device channel identifier \"{0}\"";

        /// <summary>
        /// The undefined cctv device provider name exception message
        /// </summary>
        public static readonly string UndefinedCctvDeviceProviderNameExceptionMessage = ExceptionMessagesLocalization.UndefinedCctvDeviceProviderNameExceptionMessage ?? "Undefined cctv device driver name \"{0}\"";

        /// <summary>
        /// The video receiving exception message
        /// </summary>
        public static readonly string VideoReceivingExceptionMessage = ExceptionMessagesLocalization.VideoReceivingExceptionMessage ?? "Exception occured while receiving video. Error message is: {0}";

        /// <summary>
        /// The picture capturing exception message
        /// </summary>
        public static readonly string PictureCapturingExceptionMessage = ExceptionMessagesLocalization.PictureCapturingExceptionMessage ?? "Exception occured while capturing picture. Error message is: {0}";

        /// <summary>
        /// The picture capturing device not respond exception message
        /// </summary>
        public static readonly string PictureCapturingDeviceNotRespondExceptionMessage = ExceptionMessagesLocalization.PictureCapturingDeviceNotRespondExceptionMessage ?? "The device did not respond";

        /// <summary>
        /// The camera provider initialization exception message
        /// </summary>
        public static readonly string CameraProviderInitializationExceptionMessage = ExceptionMessagesLocalization.CameraProviderInitializationExceptionMessage ?? "Can't initialize provider internal SDK. Error message is: {0}";

        /// <summary>
        /// The camera provider login exception message
        /// </summary>
        public static readonly string CameraProviderLoginExceptionMessage = ExceptionMessagesLocalization.CameraProviderLoginExceptionMessage ?? "Can't login to specified device. Error message is {0}";

        /// <summary>
        /// The start play video error message
        /// </summary>
        public static readonly string StartPlayVideoErrorMessage = ExceptionMessagesLocalization.StartPlayVideoErrorMessage ?? "Error occured while try to start play video";

        /// <summary>
        /// The max clients reached exception message
        /// </summary>
        public static readonly string MaxClientsReachedExceptionMessage = ExceptionMessagesLocalization.MaxClientsReachedExceptionMessage ?? "Maximum number of connection to the server has exceeded.";

        /// <summary>
        /// The action cannot be done exception message
        /// </summary>
        public static readonly string ActionCannotBeDoneExceptionMessage = ExceptionMessagesLocalization.ActionCannotBeDoneExceptionMessage ?? "Action cannot be done.";
    }
}
