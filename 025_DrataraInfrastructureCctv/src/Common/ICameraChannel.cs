namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// Represents the camera channel
    /// </summary>
    public interface ICameraChannel
    {
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        string Id { get; set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [PTZ support].
        /// </summary>
        /// <value>
        /// <c>true</c> if [PTZ support]; otherwise, <c>false</c>.
        /// </value>
        bool PtzSupport { get; set; }
    }
}
