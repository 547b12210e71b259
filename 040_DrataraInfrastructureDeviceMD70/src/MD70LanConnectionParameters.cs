/*
 * Checks LAN connection settings: the communication password may be null or empty but at most 32
 * characters long, and the IP address must pass IsValidIPAddress. The password is checked first,
 * and each failure throws ValidationException with a localized message; for example, a
 * 33-character password fails.
 */
using Dratara.Infrastructure.Device.MD70.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Infrastructure.Device.MD70
{
	public class MD70LanConnectionParameters : LanConnectionParameters
	{
		public override void Validate()
		{
			if (!CommunicationPassword.IsNullOrEmpty() && (CommunicationPassword.Length > 32))
			{
				throw new ValidationException(ConnectionValidationMessagesLocalization.MessageInvalidCommunicationKeyFormat);
			}

			if (!IPAddress.IsValidIPAddress())
				throw new ValidationException(ConnectionValidationMessagesLocalization.MessageInvalidIPAddressFormat);
		}
	}
}
