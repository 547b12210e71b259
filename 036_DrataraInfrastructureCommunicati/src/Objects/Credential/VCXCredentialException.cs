/*
 * Exception thrown when credential data cannot be encoded or decoded, with the usual constructors,
 * including the one used for runtime serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Credential
{
    [Serializable]
    public class VCXCredentialException : Exception
    {
        public VCXCredentialException()
        {
        }

        public VCXCredentialException(string message) : base(message)
        {
        }

        public VCXCredentialException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected VCXCredentialException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
