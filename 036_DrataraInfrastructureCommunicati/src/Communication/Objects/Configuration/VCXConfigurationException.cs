/*
 * Declares an internal exception type for configuration failures, with the usual constructors that
 * pass a message, an inner exception or serialized state straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Communication.VCX.Communication.Objects.Configuration
{
    [Serializable]
    class VCXConfigurationException : Exception
    {
        public VCXConfigurationException()
        {
        }

        public VCXConfigurationException(string message) : base(message)
        {
        }

        public VCXConfigurationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Called when a serialized instance is rebuilt; the base constructor restores the message
        /// and inner exception.
        /// </summary>
        protected VCXConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
