using Dratara.Infrastructure.Cctv.Localization;
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Cctv.Exceptions
{
    /// <summary>
    /// Represents an exception that is thrown when picture capturing exception occurs.
    /// </summary>
    public class PictureCapturingException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PictureCapturingException"/> class.
        /// </summary>
        public PictureCapturingException() : base(ExceptionMessages.PictureCapturingExceptionMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PictureCapturingException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public PictureCapturingException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PictureCapturingException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="inner">
        /// The inner exception.
        /// </param>
        public PictureCapturingException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PictureCapturingException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected PictureCapturingException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
