using System;

namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The image source
    /// </summary>
    /// <seealso cref="Dratara.Infrastructure.Cctv.Common.MediaSource" />
    public class ImageSource : MediaSource
    {
        /// <summary>
        /// Gets the date time.
        /// </summary>
        /// <value>
        /// The date time.
        /// </value>
        public DateTime DateTime { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageSource"/> class.
        /// </summary>
        /// <param name="extension">The extension.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="dateTime">The date time.</param>
        public ImageSource(string extension, byte[] stream, DateTime dateTime) 
            : base(extension, stream)
        {
            // Milliseconds are dropped so the timestamp has whole-second precision; for example,
            // 12:00:05.730 becomes 12:00:05.000. Ticks below one millisecond are kept.
            if (dateTime.Millisecond > 0)
            {
                dateTime = dateTime.AddMilliseconds(-dateTime.Millisecond);
            }

            DateTime = dateTime;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ImageSource"/> is from database.
        /// </summary>
        /// <value>
        ///   <c>true</c> if from database; otherwise, <c>false</c>.
        /// </value>
        public bool IsFromDatabase { get; set; }
    }
}
