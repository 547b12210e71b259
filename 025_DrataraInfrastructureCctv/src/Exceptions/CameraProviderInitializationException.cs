using Dratara.Infrastructure.Cctv.Localization;
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Cctv.Exceptions
{
    /// <summary>
    /// Represents an exception that is thrown when camera provider initialization exception occurs.
    /// </summary>
    public class CameraProviderInitializationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderInitializationException"/> class.
        /// </summary>
        public CameraProviderInitializationException() : base(ExceptionMessages.CameraProviderInitializationExceptionMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderInitializationException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public CameraProviderInitializationException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderInitializationException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="inner">
        /// The inner exception.
        /// </param>
        public CameraProviderInitializationException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraProviderInitializationException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected CameraProviderInitializationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
