/*
 * Internal exception type that adds no state beyond Exception itself; callers may supply a
 * message, an inner exception, both or neither.
 */
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Communication.VCX.Objects.Schedule
{
	[Serializable]
	internal class VCXScheduleException : Exception
	{
		public VCXScheduleException()
		{
		}

		public VCXScheduleException(string message)
			: base(message)
		{
		}

		public VCXScheduleException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Called by runtime serialization to rebuild the exception from its stored data.
		/// </summary>
		protected VCXScheduleException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
