/*
 * Lets enum values be displayed with texts from EnumerationsLocalization by passing the enum type
 * and that resource manager to ResourceEnumConverter.
 */
using System;
using Infralution.Localization;
using Dratara.Infrastructure.Device.MD70.Localization;
using Dratara.Infrastructure.Device.RSCP.Mifare;

namespace Dratara.Infrastructure.Device.MD70
{
	public class MD70LocalizedEnumConverter : ResourceEnumConverter
	{
		public MD70LocalizedEnumConverter(Type type) :
			base(type, EnumerationsLocalization.ResourceManager, true)
		{
		}
	}
}
