using Dratara.Infrastructure.Cctv.Localization;
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Cctv.Exceptions
{
    /// <summary>
    /// Represents an exception that is thrown when the provider name of a camera is undefined.
    /// </summary>
    public class UndefinedCameraProviderNameException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraProviderNameException"/> class.
        /// </summary>
        public UndefinedCameraProviderNameException() : base(ExceptionMessages.UndefinedCctvDeviceProviderNameExceptionMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraProviderNameException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public UndefinedCameraProviderNameException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraProviderNameException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="inner">
        /// The inner exception.
        /// </param>
        public UndefinedCameraProviderNameException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraProviderNameException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected UndefinedCameraProviderNameException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
