using Dratara.Infrastructure.Cctv.Localization;
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Cctv.Exceptions
{
    /// <summary>
    /// Represents an exception that is thrown when the channel id of a camera adapter is undefined.
    /// </summary>
    public class UndefinedCameraAdapterChannelIdException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraAdapterChannelIdException"/> class.
        /// </summary>
        public UndefinedCameraAdapterChannelIdException() : base(ExceptionMessages.UndefinedCctvDeviceChannelIdExceptionMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraAdapterChannelIdException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public UndefinedCameraAdapterChannelIdException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraAdapterChannelIdException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="inner">
        /// The inner exception.
        /// </param>
        public UndefinedCameraAdapterChannelIdException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndefinedCameraAdapterChannelIdException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected UndefinedCameraAdapterChannelIdException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
