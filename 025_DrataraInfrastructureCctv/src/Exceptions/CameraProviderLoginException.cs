using Dratara.Infrastructure.Cctv.Localization;
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Cctv.Exceptions
{
    /// <summary>
    /// Represents an exception that is thrown when camera provider login exception occurs.
    /// </summary>
    public class CameraProviderLoginException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderLoginException"/> class.
        /// </summary>
        public CameraProviderLoginException() : base(ExceptionMessages.CameraProviderLoginExceptionMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderLoginException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public CameraProviderLoginException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderLoginException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="inner">
        /// The inner exception.
        /// </param>
        public CameraProviderLoginException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderLoginException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected CameraProviderLoginException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
