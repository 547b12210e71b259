namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The camera provider info contract
    /// </summary>
    public interface ICameraProviderInfo
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the vendor.
        /// </summary>
        string Vendor { get; }

        /// <summary>
        /// Gets the model.
        /// </summary>
        string Model { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the SDK version.
        /// </summary>
        string SDKVersion { get; }

        /// <summary>
        /// Gets a value indicating whether this instance device driver is unique.
        /// </summary>
        bool IsUniqueProvider { get; }

        /// <summary>
        /// Gets the default port.
        /// </summary>
        int DefaultPort { get; }

        /// <summary>
        /// Gets the default SSL port.
        /// </summary>
        int DefaultPortSsl { get; }

        /// <summary>
        /// Gets the RTSP default port.
        /// </summary>
        int RtspDefaultPort { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is discoverable device.
        /// </summary>
        bool IsDiscoverableDevice { get; }

        /// <summary>
        /// Gets a value indicating whether this instance required user.
        /// </summary>
        bool RequiredUser { get; }

        /// <summary>
        /// Gets a value indicating whether this instance validate user.
        /// </summary>
        bool ValidateUser { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is selectable authentication.
        /// </summary>
        bool IsSelectableAuthentication { get; }

        /// <summary>
        /// Gets a value indicating whether this instance additional RTSP link parameters.
        /// </summary>
        bool AdditionalRtspLinkParameters { get; }

        /// <summary>
        /// Gets a value indicating whether this instance if port is visible.
        /// </summary>
        bool IsPortVisible { get; }

        /// <summary>
        /// Gets a value indicating whether this instance has additional SSL parameters.
        /// </summary>
        bool IsSslAdditionalParameterSupport { get; }

        /// <summary>
        /// Gets a value indicating whether this instance has additional RTSP port parameter support.
        /// </summary>
        bool IsRtspPortAdditionalParameterSupport { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is path additional parameter support.
        /// </summary>
        bool IsPathAdditionalParameterSupport { get; }
    }
}
