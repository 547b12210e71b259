using Dratara.Infrastructure.Cctv.Localization;
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Cctv.Exceptions
{
    /// <summary>
    /// Represents an exception that is thrown when video receiving error occurs.
    /// </summary>
    public class VideoReceivingException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoReceivingException"/> class.
        /// </summary>
        public VideoReceivingException() : base(ExceptionMessages.VideoReceivingExceptionMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoReceivingException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public VideoReceivingException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoReceivingException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="inner">
        /// The inner.
        /// </param>
        public VideoReceivingException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoReceivingException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected VideoReceivingException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
