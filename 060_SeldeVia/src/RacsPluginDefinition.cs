/*
 * Entry point for the host: it reports the name, manufacturer and version, and on Init creates the
 * single RacsPlugin it exposes, which Close removes again.
 */
using SeldeVia.Plugin;
using System;
using System.Collections.Generic;
using System.Globalization;
using VideoOS.Platform.AccessControl.Plugin;

namespace SeldeVia
{
    public class RacsPluginDefinition : ACPluginDefinition
	{
		public override Guid Id { get; }

		public override string Name
		{
			get { return "SeldeVia"; }
		}

		public override string Manufacturer
		{
			get { return "Dratara sp. z o.o. sp. k."; }
		}

		private List<ACPlugin> _accessControlPlugins = new List<ACPlugin>();


		public override string VersionString
		{
			get
			{
				// Uses the same lettering rule as RacsPlugin but reads the AssemblyInfo constants,
				// whose Revision "0" gives "1.0"; a revision that does not parse also falls back
				// to major.minor.
				if (!int.TryParse(AssemblyInfo.Revision, out int revision)
					|| revision <= 0
					|| revision >= 27)
				{
					return string.Format(CultureInfo.InvariantCulture, "{0}.{1}",
						AssemblyInfo.Major,
						AssemblyInfo.Minor);
				}
				else
				{
					return string.Format(CultureInfo.InvariantCulture, "{0}.{1}{2}",
						AssemblyInfo.Major,
						AssemblyInfo.Minor,
						(char)('a' + revision - 1));
				}
			}
		}

		public override List<ACPlugin> ACPlugins
		{
			get { return _accessControlPlugins; }
		}

		public override void Init()
		{
			_accessControlPlugins.Add(new RacsPlugin());
		}

		public override void Close()
		{
			_accessControlPlugins.Clear();
		}
	}
}
