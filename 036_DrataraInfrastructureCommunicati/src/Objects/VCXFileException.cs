/*
 * Internal exception type that adds no members of its own, so it carries only the message and
 * inner exception passed to its constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Communication.VCX.Objects
{
	[Serializable]
	internal class VCXFileException : Exception
	{
		public VCXFileException()
		{
		}

		public VCXFileException(string message)
			: base(message)
		{
		}

		public VCXFileException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Lets runtime serialization restore the base exception state.
		/// </summary>
		protected VCXFileException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
