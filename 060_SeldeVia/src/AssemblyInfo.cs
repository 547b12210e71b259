using System;

namespace SeldeVia
{
	internal abstract class AssemblyInfo
	{
		#region Product Version
		internal const string Major = "1";
		internal const string Minor = "0";
		internal const string Build = "0";
		internal const string Revision = "0";
		#endregion

		internal const string BuildDate = "";

		#region File and Assembly Version 
		internal const string Version = Major + "." + Minor + "." + Build + "." + Revision;
		internal const string FileVersion = Major + "." + Minor + "." + Build + "." + Revision;
		internal const string AssemblyVersion = Major + "." + Minor + "." + Build + "." + Revision;
		#endregion

		#region Copyright/License
		internal const string CompanyName = "Your Company";
		internal const string Copyright = "© " + CompanyName + ". All rights reserved";
		internal const string Trademark = "";
		#endregion

		#region Descriptions
		internal const string ProductName = "SeldeVia integration to XProtect";
		internal const string ProductNameShort = "SeldeVia";
		internal const string Description = "SeldeVia integration";
#if DEBUG
		internal const string Configuration = "Debug";
#else
		internal const string Configuration = "Release";
#endif
		internal const string FullDescription = Description + " (" + Configuration + ")";
		#endregion

	}
}
