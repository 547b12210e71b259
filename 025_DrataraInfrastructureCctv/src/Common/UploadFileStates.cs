namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The upload file states
    /// </summary>
    public enum UploadFileStates
    {
        /// <summary>
        /// The completed
        /// </summary>
        COMPLETED,
        /// <summary>
        /// The in progress
        /// </summary>
        IN_PROGRESS,
        /// <summary>
        /// The error
        /// </summary>
        ERROR
    }
}
