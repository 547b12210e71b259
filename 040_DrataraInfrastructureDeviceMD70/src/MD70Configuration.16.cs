/*
 * Validates an MD70 configuration by handing this instance to MD70ConfigurationValidator, whose
 * Validate call does the checking.
 */
using System;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Infrastructure.Device.MD70
{
	public partial class MD70Configuration : IConfiguration, IValidableObject
	{
		public void Validate()
		{
			(new MD70ConfigurationValidator(this)).Validate();
		}
	}
}
