namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The video source
    /// </summary>
    /// <seealso cref="Dratara.Infrastructure.Cctv.Common.MediaSource" />
    public class VideoSource : MediaSource
    {
        /// <summary>
        /// The path to temporary video file
        /// </summary>
        private readonly string _pathToTmpVideoFile;

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoSource"/> class.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <param name="stream">The stream.</param>
        public VideoSource(string extension, byte[] stream) 
            : base(extension, stream)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoSource"/> class.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <param name="pathToTmpVideoFile">The path to temporary video file.</param>
        public VideoSource(string extension, string pathToTmpVideoFile)
            : base(extension, null)
        {
            // With this constructor, Stream is null and the video must be read from the file path.
            // The other constructor leaves this path null.
            _pathToTmpVideoFile = pathToTmpVideoFile;
        }

        /// <summary>
        /// Gets the path to temporary video file.
        /// </summary>
        /// <value>
        /// The path to temporary video file.
        /// </value>
        public string PathToTmpVideoFile
        {
            get { return _pathToTmpVideoFile; }
        }
    }
}
