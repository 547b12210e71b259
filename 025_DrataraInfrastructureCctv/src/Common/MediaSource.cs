namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The media source
    /// </summary>
    public abstract class MediaSource
    {
        /// <summary>
        /// Gets or sets the extension.
        /// </summary>
        /// <value>
        /// The extension.
        /// </value>
        public string Extension { get; set; }
        /// <summary>
        /// Gets or sets the stream.
        /// </summary>
        /// <value>
        /// The stream.
        /// </value>
        public byte[] Stream { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaSource"/> class.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <param name="stream">The stream.</param>
        protected MediaSource(string extension, byte[] stream)
        {
            // Both values are stored as given, and the byte array is not copied, so changes the
            // caller makes to it are visible here.
            Extension = extension;
            Stream = stream;
        }
    }
}
