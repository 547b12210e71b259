/*
 * Defines display-name, description and category attributes whose texts come from resource files.
 * Each constructor looks up its key in its own resource manager when the attribute is
 * instantiated, so the text follows the UI culture in effect at that moment. A key missing from
 * the resources yields null from ResourceManager.GetString, and that null goes to the base
 * attribute.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Device.MD70.Localization;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Infrastructure.Device.MD70
{
	#region Localizations

	[AttributeUsage(AttributeTargets.All)]
	internal
		class LocalizedNameAttribute
		: DisplayNameAttribute
	{
		/// <summary>
		/// Static because it runs inside the base constructor call, before the attribute instance
		/// exists.
		/// </summary>
		private static string Localize(string key)
		{
			return ConfigurationParametersNameLocalization.ResourceManager.GetString(key);
		}

		public LocalizedNameAttribute(string key)
			: base(Localize(key))
		{
		}
	}


	[AttributeUsage(AttributeTargets.All)]
	internal class LocalizedDescriptionAttribute
		: DescriptionAttribute
	{
		private static string Localize(string key)
		{
			return ConfigurationParametersDescriptionLocalization.ResourceManager.GetString(key);
		}

		public LocalizedDescriptionAttribute(string key)
			: base(Localize(key))
		{
		}
	}


	[AttributeUsage(AttributeTargets.All)]
	internal class LocalizedCategoryAttribute
		: CategoryAttribute
	{
		private static string Localize(string key)
		{
			return ConfigurationParametersCategoryLocalization.ResourceManager.GetString(key);
		}

		public LocalizedCategoryAttribute(string key)
			: base(Localize(key))
		{
		}
	}

	#endregion
}
