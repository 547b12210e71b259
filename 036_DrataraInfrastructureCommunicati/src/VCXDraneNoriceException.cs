/*
 * Internal exception that can carry a VCXStatus, exposed through Status, with its message taken
 * from that status's ToString text; every other constructor leaves Status unset.
 */
using Dratara.Infrastructure.Communication.VCX.Objects.Status;
using System;
using System.Runtime.Serialization;

namespace Dratara.Infrastructure.Communication.VCX
{
	[Serializable]
	internal class VCXDraneNoriceException : Exception
	{
		public VCXDraneNoriceException()
		{
		}

		public VCXDraneNoriceException(string message)
			: base(message)
		{
		}

		public VCXDraneNoriceException(VCXStatus status)
			: base(HumanReadableStatus(status))
		{
			Status = status;
		}

		/// <summary>
		/// Static because it runs inside the base-constructor call, before the instance exists.
		/// </summary>
		private static string HumanReadableStatus(VCXStatus status)
		{
			return status.ToString();
		}

		public VCXDraneNoriceException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		protected VCXDraneNoriceException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Get-only, so it can only be set in a constructor, and only the status constructor sets
		/// it.
		/// </summary>
		public VCXStatus Status { get; }
	}
}
