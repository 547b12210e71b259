/*
 * Describes the RACS access control plugin to the host: its fixed id, name, version strings and
 * icon, the property definitions loaded from SystemProperties at Init, and the icons and event
 * categories it offers. Property validation is handed to SystemProperties, and a new RacsSystem is
 * built on each GenerateAccessControlSystem call.
 */
using SeldeVia.Configuration;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using VideoOS.Platform.AccessControl.Plugin;
using static VideoOS.Platform.AccessControl.Plugin.ACCategoryInfo;

namespace SeldeVia.Plugin
{
	public class RacsPlugin : ACPlugin
	{
		private readonly Version _version;
		private readonly string _versionText;
		private readonly string _versionTextFull;

		private List<ACPropertyDefinition> _propertyDefinitions = new List<ACPropertyDefinition>();
		private List<ACCategoryInfo> _categories = new List<ACCategoryInfo>();
		private List<ACIconInfo> _icons = new List<ACIconInfo>();

		public RacsPlugin()
		{
			_version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

			// Revisions 1 to 26 become a letter after the minor number, so version 2.3 with
			// revision 3 reads "2.3c"; revision 0, a negative revision, or 27 and above shows only
			// major.minor.
			if (_version.Revision <= 0 || _version.Revision >= 27)
			{
				_versionText = string.Format(CultureInfo.InvariantCulture, "{0}.{1}",
					_version.Major,
					_version.Minor);
			}
			else
			{
				_versionText = string.Format(CultureInfo.InvariantCulture, "{0}.{1}{2}",
					_version.Major,
					_version.Minor,
					(char)('a' + _version.Revision - 1));
			}
			_versionTextFull = $"{_version.Major}.{_version.Minor}.{_version.Build}.{_version.Revision}";
		}

		public override Guid Id
		{
			get { return new Guid("9f72be67-f623-4d52-b70d-1f1db65810af"); }
		}

		public override string Name
		{
			get { return "RACS " + _versionTextFull; }
		}

		public override Version Version
		{
			get { return _version; }
		}

		public override string VersionText
		{
			get { return _versionText; }
		}

		public override Image Icon
		{
			get { return Properties.Resources.About; }
		}

		public override void Init()
		{
			// GetPropertyDefinitions returns this list, so definitions are only present after Init
			// has run.
			_propertyDefinitions.AddRange(SystemProperties.GetSystemProperties());
		}

		public override void Close()
		{ }

		public override IEnumerable<ACIconInfo> GetIcons()
		{
			// Registers six icons under string keys, each paired with a bitmap from the embedded
			// resources.
			_icons.Add(new ACIconInfo("RacsAccessController", Properties.Resources.access_controller_16x16));
			_icons.Add(new ACIconInfo("RacsAccessDoor", Properties.Resources.access_door_16x16));
			_icons.Add(new ACIconInfo("RacsAccessPoint", Properties.Resources.access_point_16x16));
			_icons.Add(new ACIconInfo("RacsIntegrationServer", Properties.Resources.V148S_180x180));
			_icons.Add(new ACIconInfo("RacsIntegrationServerConnected", Properties.Resources.V148A_128x128));
			_icons.Add(new ACIconInfo("RacsIntegrationServerNotConnected", Properties.Resources.V148B_128x128));

			return new ReadOnlyCollection<ACIconInfo>(_icons);
		}


		public override IEnumerable<ACCategoryInfo> GetCategories()
		{
			// Both categories are attached to the door type, the server status one included.
			_categories.Add(new ACCategoryInfo("RS_DoorStatus", "Door status", ACTypes.Door));
			_categories.Add(new ACCategoryInfo("RS_ServerStatus", "Server status", ACTypes.Door));

			return new ReadOnlyCollection<ACCategoryInfo>(_categories);
		}

		public override IEnumerable<ACPropertyDefinition> GetPropertyDefinitions()
		{
			return new ReadOnlyCollection<ACPropertyDefinition>(_propertyDefinitions);
		}

		public override ACPropertyValidationResult ValidateProperties(IEnumerable<ACProperty> properties)
		{
			return SystemProperties.ValidateProperties(properties);
		}

		public override ACSystem GenerateAccessControlSystem()
		{
			// Each call returns a separate RacsSystem; its managers and client are only created
			// once its own Init runs.
			return new RacsSystem();
		}

	}
}
