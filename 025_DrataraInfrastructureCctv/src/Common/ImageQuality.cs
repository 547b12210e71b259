namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The image quality
    /// </summary>
    public enum ImageQuality
    {
        /// <summary>
        /// The low
        /// </summary>
        Low,
        /// <summary>
        /// The medium
        /// </summary>
        Medium,
        /// <summary>
        /// The high
        /// </summary>
        High
    }
}
